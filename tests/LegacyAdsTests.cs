/*
 * Runs the older Unity Ads SDK against a fake Java side, recording each listener callback as a
 * string so the order of events can be checked. Start installs the reward items coins and gems and
 * the zones defaultZone and rewardedZone.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Com.Unity3d.Ads.Android;
using Xunit;

public class LegacyAdsTests {
	class Listener : Java.Lang.Object, IUnityAdsListener {
		public readonly List<string> Events = new List<string> ();
		public void OnFetchCompleted () => Events.Add ("fetched");
		public void OnFetchFailed () => Events.Add ("fetch failed");
		public void OnHide () => Events.Add ("hide");
		public void OnShow () => Events.Add ("show");
		public void OnVideoCompleted (string p0, bool p1) => Events.Add ("completed " + p0 + " " + p1);
		public void OnVideoStarted () => Events.Add ("started");
	}

	static (Activity, Listener) Start ()
	{
		Jvm.Start ();
		JavaSide.LegacyAdsSdk.Install (new Dictionary<string, Dictionary<string, string>> {
			["coins"] = new Dictionary<string, string> { ["name"] = "100 \"gold\" coins" },
			["gems"] = new Dictionary<string, string> { ["name"] = "5 gems" },
		}, "defaultZone", "rewardedZone");
		return (new Activity (), new Listener ());
	}

	[Fact]
	public void InitFetchesAndShowPlaysTheCurrentRewardItem ()
	{
		var (activity, listener) = Start ();
		UnityAds.Init (activity, "1234", listener);
		Assert.Same (listener, UnityAds.Listener);
		Assert.True (UnityAds.CanShow ());
		Assert.Equal (new [] { "coins", "gems" }, UnityAds.RewardItemKeys);
		Assert.Equal ("{\"name\":\"5 gems\"}", UnityAds.GetRewardItemDetailsWithKey ("gems").ToString ());
		// The quotes inside the coins name come back escaped in the JSON text.
		Assert.Equal ("{\"name\":\"100 \\\"gold\\\" coins\"}", UnityAds.GetRewardItemDetailsWithKey ("coins").ToString ());
		Assert.Null (UnityAds.GetRewardItemDetailsWithKey ("other"));
		// Choosing rewardedZone with gems makes gems the item that Show plays, as the completed
		// event shows.
		UnityAds.SetZone ("rewardedZone", "gems");
		Assert.Equal ("rewardedZone", UnityAds.Zone);
		var options = new Java.Util.HashMap ();
		options.Put ("sid", "player-1");
		Assert.True (UnityAds.Show (options));
		// After one Show, CanShowAds reports false.
		Assert.False (UnityAds.CanShowAds ());
		Assert.True (UnityAds.Hide ());
		// This restores coins, the first installed item, as the current reward item.
		UnityAds.SetDefaultRewardItemAsRewardItem ();
		Assert.Equal ("coins", UnityAds.CurrentRewardItemKey);
		Assert.Equal (new [] { "fetched", "show", "started", "completed gems False", "hide" }, listener.Events);
	}

	[Fact]
	public void NothingShowsBeforeAFetchOrAfterAFailedOne ()
	{
		var (activity, listener) = Start ();
		// Before Init, both Show and Hide return false.
		Assert.False (UnityAds.Show ());
		Assert.False (UnityAds.Hide ());
		// An empty game id makes the fetch fail, so CanShow stays false.
		UnityAds.Init (activity, "", listener);
		Assert.False (UnityAds.CanShow ());
		// Wraps the Java-side SDK object in a managed UnityAds, handing the fresh local reference
		// over to the wrapper.
		var sdk = Java.Lang.Object.GetObject<UnityAds> (Jvm.NewRef (JavaSide.LegacyAdsSdk.Sdk), JniHandleOwnership.TransferLocalRef);
		// Signalling web data by hand produces the fetched event, after which Show works and plays
		// the default coins item.
		sdk.OnWebDataCompleted ();
		Assert.True (UnityAds.Show ());
		Assert.Equal (new [] { "fetch failed", "fetched", "show", "started", "completed coins False" }, listener.Events);
	}
}
