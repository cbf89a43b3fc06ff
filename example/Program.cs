// The host's part, as an Android game would run it: start the runtime, make an Activity, then
// call the bindings and print what comes back.
using System;
using Android.App;
using Android.Runtime;
using Com.Unity3d.Ads;

class AdsListener : Java.Lang.Object, IUnityAdsListener {
	public void OnUnityAdsError (UnityAds.UnityAdsError p0, string p1) => Console.WriteLine ("  error: " + p0 + " (" + p1 + ")");
	public void OnUnityAdsFinish (string p0, UnityAds.FinishState p1) => Console.WriteLine ("  finish: " + p0 + " " + p1);
	public void OnUnityAdsReady (string p0) => Console.WriteLine ("  ready: " + p0);
	public void OnUnityAdsStart (string p0) => Console.WriteLine ("  start: " + p0);
}

static class Program {
	static void Main ()
	{
		Jvm.Start ();
		JavaSide.NewerAdsSdk.Install ("video", "rewardedVideo");
		var activity = new Activity ();
		var listener = new AdsListener ();

		Console.WriteLine ("Newer ads SDK " + UnityAds.Version + ", supported: " + UnityAds.IsSupported);
		Console.WriteLine ("initialize with an empty game id:");
		UnityAds.Initialize (activity, "", listener);
		Console.WriteLine ("state of rewardedVideo before: " + UnityAds.GetPlacementState ("rewardedVideo"));
		Console.WriteLine ("initialize 1234 in test mode:");
		UnityAds.Initialize (activity, "1234", listener, true);
		Console.WriteLine ("initialized: " + UnityAds.IsInitialized + ", ready: " + UnityAds.IsReady
			+ ", state of rewardedVideo after: " + UnityAds.GetPlacementState ("rewardedVideo"));
		Console.WriteLine ("show rewardedVideo:");
		UnityAds.Show (activity, "rewardedVideo");
		UnityAds.DebugMode = true;
		Console.WriteLine ("debug mode: " + UnityAds.DebugMode + ", finish states: " + string.Join (", ", (object[]) UnityAds.FinishState.Values ()));
	}
}
