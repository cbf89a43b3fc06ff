/*
 * Runs the newer Unity Ads SDK against a fake Java side with the placements video and
 * rewardedVideo, recording every listener callback as text. The tests check placement state before
 * and after Initialize, and that Show reports start and finish, or an error, through the listener.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Com.Unity3d.Ads;
using Xunit;

public class NewerAdsTests {
	class Listener : Java.Lang.Object, IUnityAdsListener {
		public readonly List<string> Events = new List<string> ();
		public void OnUnityAdsError (UnityAds.UnityAdsError p0, string p1) => Events.Add ("error " + p0);
		public void OnUnityAdsFinish (string p0, UnityAds.FinishState p1) => Events.Add ("finish " + p0 + " " + p1);
		public void OnUnityAdsReady (string p0) => Events.Add ("ready " + p0);
		public void OnUnityAdsStart (string p0) => Events.Add ("start " + p0);
	}

	static (Activity, Listener) Start ()
	{
		Jvm.Start ();
		JavaSide.NewerAdsSdk.Install ("video", "rewardedVideo");
		return (new Activity (), new Listener ());
	}

	[Fact]
	public void InitializeReportsReadyPlacementsAndShowStartsAndFinishes ()
	{
		var (activity, listener) = Start ();
		// Before Initialize, even an installed placement is NOT_AVAILABLE.
		Assert.Equal ("NOT_AVAILABLE", UnityAds.GetPlacementState ("video").ToString ());
		UnityAds.Initialize (activity, "1234", listener, true);
		Assert.True (UnityAds.IsInitialized);
		Assert.True (UnityAds.IsPlacementReady ("rewardedVideo"));
		Assert.Same (listener, UnityAds.Listener);
		// Called with no placement id, GetPlacementState reports READY here.
		Assert.Equal ("READY", UnityAds.GetPlacementState ().ToString ());
		Assert.Equal ("NOT_AVAILABLE", UnityAds.GetPlacementState ("other").ToString ());
		UnityAds.Show (activity, "rewardedVideo");
		UnityAds.DebugMode = true;
		Assert.True (UnityAds.DebugMode);
		// A ready event comes for each placement in install order, and Show's start and finish
		// arrive before this check.
		Assert.Equal (new [] { "ready video", "ready rewardedVideo", "start rewardedVideo", "finish rewardedVideo COMPLETED" }, listener.Events);
		Assert.Equal (3, UnityAds.FinishState.Values ().Length);
	}

	[Fact]
	public void ErrorsReachTheListener ()
	{
		var (activity, listener) = Start ();
		UnityAds.Show (activity);
		// Only one error is recorded across the Show before Initialize and this call with an empty
		// game id.
		UnityAds.Initialize (activity, "", listener);
		Assert.False (UnityAds.IsReady);
		UnityAds.Initialize (activity, "1234", listener);
		// An uninstalled placement id gives SHOW_ERROR.
		UnityAds.Show (activity, "other");
		Assert.Equal (new [] { "error INVALID_ARGUMENT", "ready video", "ready rewardedVideo", "error SHOW_ERROR" }, listener.Events);
	}
}
