// The host's part, as an Android game would run it: start the runtime, make an Activity, then
// call the bindings and print what comes back.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Com.Unity3d.Ads;
using Legacy = Com.Unity3d.Ads.Android;

class AdsListener : Java.Lang.Object, IUnityAdsListener {
	public void OnUnityAdsError (UnityAds.UnityAdsError p0, string p1) => Console.WriteLine ("  error: " + p0 + " (" + p1 + ")");
	public void OnUnityAdsFinish (string p0, UnityAds.FinishState p1) => Console.WriteLine ("  finish: " + p0 + " " + p1);
	public void OnUnityAdsReady (string p0) => Console.WriteLine ("  ready: " + p0);
	public void OnUnityAdsStart (string p0) => Console.WriteLine ("  start: " + p0);
}

class LegacyListener : Java.Lang.Object, Legacy.IUnityAdsListener {
	public void OnFetchCompleted () => Console.WriteLine ("  fetch completed");
	public void OnFetchFailed () => Console.WriteLine ("  fetch failed");
	public void OnHide () => Console.WriteLine ("  hide");
	public void OnShow () => Console.WriteLine ("  show");
	public void OnVideoCompleted (string p0, bool p1) => Console.WriteLine ("  video completed: " + p0 + ", skipped: " + p1);
	public void OnVideoStarted () => Console.WriteLine ("  video started");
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
		LegacyAdsJob (activity);
	}

	static void LegacyAdsJob (Activity activity)
	{
		JavaSide.LegacyAdsSdk.Install (new Dictionary<string, Dictionary<string, string>> {
			["coins"] = new Dictionary<string, string> { ["name"] = "100 coins", ["picture"] = "coins.png" },
			["gems"] = new Dictionary<string, string> { ["name"] = "5 gems", ["picture"] = "gems.png" },
		}, "defaultZone", "rewardedZone");
		var listener = new LegacyListener ();
		Console.WriteLine ();
		Console.WriteLine ("Legacy ads SDK " + Legacy.UnityAds.SDKVersion + ", supported: " + Legacy.UnityAds.IsSupported);
		Console.WriteLine ("init with an empty game id:");
		Legacy.UnityAds.Init (activity, "", listener);
		Console.WriteLine ("can show: " + Legacy.UnityAds.CanShow () + ", show: " + Legacy.UnityAds.Show ());
		Console.WriteLine ("init 1234 in test mode:");
		Legacy.UnityAds.SetTestMode (true);
		Legacy.UnityAds.Init (activity, "1234", listener);
		Console.WriteLine ("listener kept: " + (Legacy.UnityAds.Listener == listener) + ", can show: " + Legacy.UnityAds.CanShowAds ());
		Console.WriteLine ("reward items: " + string.Join (", ", Legacy.UnityAds.RewardItemKeys) + ", default: " + Legacy.UnityAds.DefaultRewardItemKey
			+ ", multiple: " + Legacy.UnityAds.HasMultipleRewardItems);
		foreach (var key in Legacy.UnityAds.RewardItemKeys)
			Console.WriteLine ("  " + key + ": " + Legacy.UnityAds.GetRewardItemDetailsWithKey (key));
		Console.WriteLine ("zone: " + Legacy.UnityAds.Zone + ", reward item: " + Legacy.UnityAds.CurrentRewardItemKey);
		Legacy.UnityAds.SetZone ("rewardedZone", "gems");
		Console.WriteLine ("after setZone(rewardedZone, gems), zone: " + Legacy.UnityAds.Zone + ", reward item: " + Legacy.UnityAds.CurrentRewardItemKey);
		Console.WriteLine ("show with options:");
		var options = new Java.Util.HashMap ();
		options.Put ("sid", "player-1");
		Console.WriteLine ("  shown: " + Legacy.UnityAds.Show (options) + ", can show while showing: " + Legacy.UnityAds.CanShow ());
		Console.WriteLine ("hide:");
		Console.WriteLine ("  hidden: " + Legacy.UnityAds.Hide ());
		Legacy.UnityAds.SetDefaultRewardItemAsRewardItem ();
		Console.WriteLine ("show with the default reward item:");
		Console.WriteLine ("  shown: " + Legacy.UnityAds.Show ());
		Legacy.UnityAds.Hide ();
		Console.WriteLine ("web data calls on the SDK object:");
		var sdk = Java.Lang.Object.GetObject<Legacy.UnityAds> (Jvm.NewRef (JavaSide.LegacyAdsSdk.Sdk), JniHandleOwnership.TransferLocalRef);
		sdk.OnWebDataFailed ();
		Console.WriteLine ("  can show: " + Legacy.UnityAds.CanShow ());
		sdk.OnWebDataCompleted ();
		Console.WriteLine ("  can show: " + Legacy.UnityAds.CanShow ());
	}
}
