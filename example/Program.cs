// The host's part, as an Android game would run it: start the runtime, make an Activity, then
// call the bindings and print what comes back.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Gms.Common.Apis;
using Android.Gms.Games;
using Android.Gms.Games.Achievement;
using Android.Gms.Games.LeaderBoard;
using Com.Unity3d.Ads;
using Legacy = Com.Unity3d.Ads.Android;

/// <summary>
/// Prints each callback of the newer ads SDK as it arrives. Deriving from Java.Lang.Object gives it
/// a Java peer, so it can be handed to UnityAds.Initialize as the listener.
/// </summary>
class AdsListener : Java.Lang.Object, IUnityAdsListener {
	public void OnUnityAdsError (UnityAds.UnityAdsError p0, string p1) => Console.WriteLine ("  error: " + p0 + " (" + p1 + ")");
	public void OnUnityAdsFinish (string p0, UnityAds.FinishState p1) => Console.WriteLine ("  finish: " + p0 + " " + p1);
	public void OnUnityAdsReady (string p0) => Console.WriteLine ("  ready: " + p0);
	public void OnUnityAdsStart (string p0) => Console.WriteLine ("  start: " + p0);
}

/// <summary>
/// Prints each callback of the legacy SDK. Init, Show and Hide below call it while they run, so its
/// lines appear in the middle of the output of the call that caused them.
/// </summary>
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
		// Initialized twice, first with an empty game id and then with 1234 in test mode, so the
		// placement state printed before and after the second call can be compared.
		UnityAds.Initialize (activity, "", listener);
		Console.WriteLine ("state of rewardedVideo before: " + UnityAds.GetPlacementState ("rewardedVideo"));
		Console.WriteLine ("initialize 1234 in test mode:");
		UnityAds.Initialize (activity, "1234", listener, true);
		Console.WriteLine ("initialized: " + UnityAds.IsInitialized + ", ready: " + UnityAds.IsReady
			+ ", state of rewardedVideo after: " + UnityAds.GetPlacementState ("rewardedVideo"));
		Console.WriteLine ("show rewardedVideo:");
		UnityAds.Show (activity, "rewardedVideo");
		UnityAds.DebugMode = true;
		// The cast picks string.Join's object[] overload, which joins the ToString of each finish
		// state.
		Console.WriteLine ("debug mode: " + UnityAds.DebugMode + ", finish states: " + string.Join (", ", (object[]) UnityAds.FinishState.Values ()));
		LegacyAdsJob (activity);
		GamesJobs ();
	}

	static void LegacyAdsJob (Activity activity)
	{
		// Two reward items and two zones. The first zone and the first item key become the
		// defaults, so the zone starts as defaultZone and the reward item as coins.
		JavaSide.LegacyAdsSdk.Install (new Dictionary<string, Dictionary<string, string>> {
			["coins"] = new Dictionary<string, string> { ["name"] = "100 coins", ["picture"] = "coins.png" },
			["gems"] = new Dictionary<string, string> { ["name"] = "5 gems", ["picture"] = "gems.png" },
		}, "defaultZone", "rewardedZone");
		var listener = new LegacyListener ();
		Console.WriteLine ();
		Console.WriteLine ("Legacy ads SDK " + Legacy.UnityAds.SDKVersion + ", supported: " + Legacy.UnityAds.IsSupported);
		Console.WriteLine ("init with an empty game id:");
		// With an empty id the fetch fails, so the listener prints fetch failed, and both CanShow
		// and Show give false on the next line.
		Legacy.UnityAds.Init (activity, "", listener);
		Console.WriteLine ("can show: " + Legacy.UnityAds.CanShow () + ", show: " + Legacy.UnityAds.Show ());
		Console.WriteLine ("init 1234 in test mode:");
		Legacy.UnityAds.SetTestMode (true);
		Legacy.UnityAds.Init (activity, "1234", listener);
		// After this Init the fetch has completed. The comparison shows whether getListener hands
		// back the same managed object that was passed to Init.
		Console.WriteLine ("listener kept: " + (Legacy.UnityAds.Listener == listener) + ", can show: " + Legacy.UnityAds.CanShowAds ());
		Console.WriteLine ("reward items: " + string.Join (", ", Legacy.UnityAds.RewardItemKeys) + ", default: " + Legacy.UnityAds.DefaultRewardItemKey
			+ ", multiple: " + Legacy.UnityAds.HasMultipleRewardItems);
		foreach (var key in Legacy.UnityAds.RewardItemKeys)
			Console.WriteLine ("  " + key + ": " + Legacy.UnityAds.GetRewardItemDetailsWithKey (key));
		Console.WriteLine ("zone: " + Legacy.UnityAds.Zone + ", reward item: " + Legacy.UnityAds.CurrentRewardItemKey);
		// Both ids are known, so the zone becomes rewardedZone and the reward item gems. An
		// unknown zone or key would leave that value as it was.
		Legacy.UnityAds.SetZone ("rewardedZone", "gems");
		Console.WriteLine ("after setZone(rewardedZone, gems), zone: " + Legacy.UnityAds.Zone + ", reward item: " + Legacy.UnityAds.CurrentRewardItemKey);
		Console.WriteLine ("show with options:");
		var options = new Java.Util.HashMap ();
		options.Put ("sid", "player-1");
		// Show runs while this line's text is being built. Its show, video started and video
		// completed (gems, not skipped) lines therefore print before this one. CanShow then gives
		// false because an ad is showing.
		Console.WriteLine ("  shown: " + Legacy.UnityAds.Show (options) + ", can show while showing: " + Legacy.UnityAds.CanShow ());
		Console.WriteLine ("hide:");
		// Hide ends the showing ad and reports hide; with nothing showing it would give false.
		Console.WriteLine ("  hidden: " + Legacy.UnityAds.Hide ());
		// Resets the reward item to the default, coins, so the next show reports coins.
		Legacy.UnityAds.SetDefaultRewardItemAsRewardItem ();
		Console.WriteLine ("show with the default reward item:");
		Console.WriteLine ("  shown: " + Legacy.UnityAds.Show ());
		Legacy.UnityAds.Hide ();
		Console.WriteLine ("web data calls on the SDK object:");
		// Wraps a new reference to the SDK's own Java object, which is also the web-data listener,
		// so its two callbacks can be driven by hand.
		var sdk = Java.Lang.Object.GetObject<Legacy.UnityAds> (Jvm.NewRef (JavaSide.LegacyAdsSdk.Sdk), JniHandleOwnership.TransferLocalRef);
		// A failed fetch clears the fetched flag, so CanShow turns false. A completed one sets it
		// again, and since the Hide above leaves nothing showing, CanShow turns true.
		sdk.OnWebDataFailed ();
		Console.WriteLine ("  can show: " + Legacy.UnityAds.CanShow ());
		sdk.OnWebDataCompleted ();
		Console.WriteLine ("  can show: " + Legacy.UnityAds.CanShow ());
	}

	/// <summary>
	/// Indexed by an achievement's state, as in the games API: 0 unlocked, 1 revealed, 2 hidden.
	/// </summary>
	static readonly string[] AchievementStates = { "unlocked", "revealed", "hidden" };

	static void PrintAchievements (GoogleApiClient client)
	{
		// Loads without forcing a reload and casts the result to the achievements result to reach
		// its buffer. Each row calls Get three times, and each call is a separate Java call.
		var buffer = ((IAchievementsLoadAchievementsResult) GamesClass.Achievements.Load (client, false).Await ()).Achievements;
		for (int i = 0; i < buffer.Count; i++)
			Console.WriteLine ("  " + buffer.Get (i).AchievementId + ": " + AchievementStates [buffer.Get (i).State] + ", steps " + buffer.Get (i).CurrentSteps);
	}

	static void PrintScores (string title, PendingResult pending)
	{
		// Ranks are printed as the service gives them, counting from 1, and a tag is shown only
		// when the score has one.
		var result = (ILeaderboardsLoadScoresResult) pending.Await ();
		Console.WriteLine (title + " of " + result.Leaderboard.LeaderboardId + ":");
		for (int i = 0; i < result.Scores.Count; i++) {
			var score = result.Scores.Get (i);
			Console.WriteLine ("  " + score.Rank + ". " + score.ScoreHolderDisplayName + " " + score.RawScore + (score.ScoreTag == null ? "" : " (" + score.ScoreTag + ")"));
		}
	}

	/// <summary>The games service's achievements, events and leaderboards for one signed-in player.</summary>
	static void GamesJobs ()
	{
		// Ada is the signed-in player. first_win and secret_room are standard achievements (0
		// steps), and collect_100 needs 100 steps. high_scores starts with four other players.
		JavaSide.GamesService.Install ("Ada", new Dictionary<string, int> { ["first_win"] = 0, ["secret_room"] = 0, ["collect_100"] = 100 },
			new [] { "enemies_defeated", "coins_spent" },
			new Dictionary<string, Dictionary<string, long>> { ["high_scores"] = new Dictionary<string, long> { ["Bo"] = 1800, ["Cy"] = 1100, ["Di"] = 700, ["Ed"] = 300 } });
		var client = new GoogleApiClient ();
		var achievements = GamesClass.Achievements;
		Console.WriteLine ();
		Console.WriteLine ("Achievements, at first:");
		// At first all three achievements are hidden. After the calls below, first_win is unlocked
		// and secret_room is revealed. collect_100 stays hidden at 30 steps, because incrementing
		// does not reveal it.
		PrintAchievements (client);
		achievements.Unlock (client, "first_win");
		achievements.Reveal (client, "secret_room");
		achievements.Increment (client, "collect_100", 30);
		Console.WriteLine ("after Unlock(first_win), Reveal(secret_room), Increment(collect_100, 30):");
		PrintAchievements (client);
		// Setting steps never lowers progress: 20 is below the 30 already made, so collect_100
		// stays at 30/100.
		Console.WriteLine ("SetStepsImmediate(collect_100, 20): " + achievements.SetStepsImmediate (client, "collect_100", 20).Await ());
		// 30 + 80 = 110 goes past the total of 100, so the steps are held at 100 and the
		// achievement unlocks.
		Console.WriteLine ("IncrementImmediate(collect_100, 80): " + achievements.IncrementImmediate (client, "collect_100", 80).Await ());
		Console.WriteLine ("UnlockImmediate(secret_room): " + achievements.UnlockImmediate (client, "secret_room").Await ());
		// An id that was never installed gives an unknown-achievement result rather than a
		// failure.
		Console.WriteLine ("RevealImmediate(no_such): " + achievements.RevealImmediate (client, "no_such").Await ());
		Console.WriteLine ("intent: " + achievements.GetAchievementsIntent (client));

		var events = GamesClass.Events;
		events.Increment (client, "enemies_defeated", 3);
		events.Increment (client, "enemies_defeated", 2);
		events.Increment (client, "coins_spent", 40);
		Console.WriteLine ();
		// Increments add up per event: enemies_defeated 3 + 2 = 5, and coins_spent 40.
		Console.WriteLine ("Events after increments of 3 and 2, and 40: " + events.Load (client, true).Await ());
		Console.WriteLine ("by ids (coins_spent): " + events.LoadByIds (client, false, "coins_spent").Await ());

		var leaderboards = GamesClass.Leaderboards;
		Console.WriteLine ();
		// 900 is Ada's first score and ranks third, behind 1800 and 1100. The 1500 below beats it,
		// so Ada rises to second with the tag level-3.
		leaderboards.SubmitScore (client, "high_scores", 900);
		Console.WriteLine ("Leaderboards, after SubmitScore(high_scores, 900): " + leaderboards.LoadCurrentPlayerLeaderboardScore (client, "high_scores", 2, 0).Await ());
		leaderboards.SubmitScore (client, "high_scores", 1500, "level-3");
		Console.WriteLine ("after SubmitScore(high_scores, 1500, level-3): " + leaderboards.LoadCurrentPlayerLeaderboardScore (client, "high_scores", 2, 0).Await ());
		// Both 1200 and 1000 are below the best of 1500, so the best and its level-3 tag stay.
		Console.WriteLine ("SubmitScoreImmediate(high_scores, 1200): " + leaderboards.SubmitScoreImmediate (client, "high_scores", 1200).Await ());
		Console.WriteLine ("SubmitScoreImmediate(high_scores, 1000, level-2): " + leaderboards.SubmitScoreImmediate (client, "high_scores", 1000, "level-2").Await ());
		// Time span 2 and collection 0, with at most 2 results: Bo at 1800 and Ada at 1500.
		var top = leaderboards.LoadTopScores (client, "high_scores", 2, 0, 2);
		PrintScores ("top 2 scores", top);
		// Awaiting the same pending result again gives the result already loaded. LoadMoreScores
		// pages on from its buffer, and its leaderboard lists the variants.
		var result = (ILeaderboardsLoadScoresResult) top.Await ();
		// Each variant reports Ada at rank 2 with 1500 and tag level-3, out of 5 scores.
		foreach (var variant in result.Leaderboard.Variants)
			Console.WriteLine ("  variant time span " + variant.TimeSpan + ", collection " + variant.Collection + ": rank " + variant.PlayerRank + " (" + variant.DisplayPlayerRank
				+ "), score " + variant.RawPlayerScore + " (" + variant.DisplayPlayerScore + "), tag " + variant.PlayerScoreTag + ", player info " + variant.HasPlayerInfo + ", scores " + variant.NumScores);
		// Direction 0 asks for the next page. It starts after the two scores shown, giving Cy at
		// rank 3 and Di at rank 4.
		PrintScores ("next 2 scores", leaderboards.LoadMoreScores (client, result.Scores, 2, 0));
		// Ada is at rank 2 and 3 scores are wanted. The window starts 3 / 2 = 1 place above her,
		// at rank 1, and the end of the board does not cut it short. So Bo, Ada and Cy are
		// printed.
		PrintScores ("3 scores around the player", leaderboards.LoadPlayerCenteredScores (client, "high_scores", 2, 0, 3, true));
		// Without forcing a reload, lists every leaderboard with its count of scores, here
		// high_scores with 5.
		Console.WriteLine ("metadata: " + leaderboards.LoadLeaderboardMetadata (client, false).Await ());
		Console.WriteLine ("intents: " + leaderboards.GetAllLeaderboardsIntent (client) + ", " + leaderboards.GetLeaderboardIntent (client, "high_scores", 2, 0));
	}
}
