/*
 * Drives a fake Google Play Games service through the Android bindings and checks that
 * achievement, event and leaderboard calls change its state and load back as expected. Start
 * installs the player Ada, the achievements win and collect, the events kills and coins, and a
 * board holding Bo 500, Cy 300 and Di 100, so each test begins from that fixed data. Every call
 * passes the client that Start returns. Results come back by awaiting a PendingResult and casting
 * it to the interface for that call.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Common.Apis;
using Android.Gms.Games;
using Android.Gms.Games.Achievement;
using Android.Gms.Games.LeaderBoard;
using Android.Runtime;
using Xunit;

public class GamesTests {
	static GoogleApiClient Start ()
	{
		Jvm.Start ();
		// Only the events kills and coins are installed, so ids such as other are outside the
		// fake's data.
		JavaSide.GamesService.Install ("Ada", new Dictionary<string, int> { ["win"] = 0, ["collect"] = 10 }, new [] { "kills", "coins" },
			new Dictionary<string, Dictionary<string, long>> { ["board"] = new Dictionary<string, long> { ["Bo"] = 500, ["Cy"] = 300, ["Di"] = 100 } });
		return new GoogleApiClient ();
	}

	static IAchievement[] LoadAchievements (GoogleApiClient client)
	{
		// The second argument true asks for a forced reload, and the buffer is copied into an
		// array so tests can index it.
		var buffer = ((IAchievementsLoadAchievementsResult) GamesClass.Achievements.Load (client, true).Await ()).Achievements;
		return Enumerable.Range (0, buffer.Count).Select (buffer.Get).ToArray ();
	}

	[Fact]
	public void AchievementChangesLoadBack ()
	{
		var client = Start ();
		var achievements = GamesClass.Achievements;
		achievements.Unlock (client, "win");
		achievements.Increment (client, "collect", 3);
		// SetSteps 2 after Increment 3 leaves CurrentSteps at 3, as the assertions below show.
		achievements.SetSteps (client, "collect", 2);
		var loaded = LoadAchievements (client);
		Assert.Equal (new [] { "win", "collect" }, loaded.Select (a => a.AchievementId));
		// In the Games API, state 0 is unlocked and 2 is hidden, so only win is unlocked here
		// while collect is still hidden at 3 of 10 steps.
		Assert.Equal (new [] { 0, 2 }, loaded.Select (a => a.State));
		Assert.Equal (3, loaded [1].CurrentSteps);
		achievements.SetSteps (client, "collect", 10);
		// Raising collect to its full 10 steps turns its state to 0, unlocked.
		Assert.Equal (0, LoadAchievements (client) [1].State);
		Assert.Equal ("Intent { show achievements }", achievements.GetAchievementsIntent (client).ToString ());
	}

	[Fact]
	public void ImmediateFormsReportAndUnknownAchievementsChangeNothing ()
	{
		var client = Start ();
		var achievements = GamesClass.Achievements;
		Assert.Equal ("win: revealed", achievements.RevealImmediate (client, "win").Await ().ToString ());
		Assert.Equal ("unknown achievement nope", achievements.UnlockImmediate (client, "nope").Await ().ToString ());
		// win counts as not incremental, so IncrementImmediate reports that instead of adding
		// steps.
		Assert.Equal ("win is not incremental", achievements.IncrementImmediate (client, "win", 1).Await ().ToString ());
		achievements.Unlock (client, "nope");
		// Revealing win moved it to state 1; the Unlock of nope left collect hidden at 2 and
		// changed nothing.
		Assert.Equal (new [] { 1, 2 }, LoadAchievements (client).Select (a => a.State));
	}

	[Fact]
	public void EventIncrementsAddUp ()
	{
		var client = Start ();
		var events = GamesClass.Events;
		events.Increment (client, "kills", 2);
		events.Increment (client, "kills", 3);
		events.Increment (client, "other", 1);
		// kills adds up to 2 + 3 = 5, while the increment of other does not appear in the load.
		Assert.Equal ("events: kills=5, coins=0", events.Load (client, false).Await ().ToString ());
		// LoadByIds drops the id other and returns only coins.
		Assert.Equal ("events: coins=0", events.LoadByIds (client, true, "coins", "other").Await ().ToString ());
	}

	[Fact]
	public void SubmittedScoresRankInTheLeaderboard ()
	{
		var client = Start ();
		var leaderboards = GamesClass.Leaderboards;
		leaderboards.SubmitScore (client, "board", 200);
		leaderboards.SubmitScore (client, "board", 400, "lvl2");
		// Ada's earlier scores were 200 and 400, so 350 is recorded but her best stays 400 with
		// tag lvl2.
		Assert.Equal ("board: 350 submitted, best stays 400", leaderboards.SubmitScoreImmediate (client, "board", 350, "lvl1").Await ().ToString ());
		// The arguments ask for the board with time span 2 and collection 0, and at most 3 scores.
		var result = (ILeaderboardsLoadScoresResult) leaderboards.LoadTopScores (client, "board", 2, 0, 3).Await ();
		Assert.Equal ("board", result.Leaderboard.LeaderboardId);
		var scores = Enumerable.Range (0, result.Scores.Count).Select (result.Scores.Get).ToArray ();
		Assert.Equal (new [] { "Bo 500 ", "Ada 400 lvl2", "Cy 300 " }, scores.Select (s => s.ScoreHolderDisplayName + " " + s.RawScore + " " + s.ScoreTag));
		Assert.Equal (new long [] { 1, 2, 3 }, scores.Select (s => s.Rank));
		var variant = result.Leaderboard.Variants.Single (v => v.TimeSpan == 2);
		// For time span 2 Ada ranks 2nd with 400 among 4 scores: Bo, Ada, Cy and Di.
		Assert.Equal ((2L, "2", 400L, "lvl2", 4L), (variant.PlayerRank, variant.DisplayPlayerRank, variant.RawPlayerScore, variant.PlayerScoreTag, variant.NumScores));
		Assert.Equal ("board: Ada rank 2, score 400", leaderboards.LoadCurrentPlayerLeaderboardScore (client, "board", 2, 0).Await ().ToString ());
		Assert.Equal ("Intent { show leaderboard board, time span 2 }", leaderboards.GetLeaderboardIntent (client, "board", 2).ToString ());
	}

	[Fact]
	public void MoreScoresPageFromABufferAndCenterOnThePlayer ()
	{
		var client = Start ();
		var leaderboards = GamesClass.Leaderboards;
		// With 50, Ada ranks last, so the board reads Bo, Cy, Di, Ada.
		leaderboards.SubmitScore (client, "board", 50);
		// Awaits a scores load and joins the holder names with commas, giving an empty string for
		// an empty buffer.
		string Names (PendingResult pending)
		{
			var buffer = ((ILeaderboardsLoadScoresResult) pending.Await ()).Scores;
			return string.Join (",", Enumerable.Range (0, buffer.Count).Select (i => buffer.Get (i).ScoreHolderDisplayName));
		}
		var first = ((ILeaderboardsLoadScoresResult) leaderboards.LoadTopScores (client, "board", 2, 0, 2).Await ()).Scores;
		// Page direction 0 continues after the first page of Bo and Cy.
		var next = leaderboards.LoadMoreScores (client, first, 2, 0);
		Assert.Equal ("Di,Ada", Names (next));
		Assert.Equal ("Bo,Cy", Names (leaderboards.LoadMoreScores (client, ((ILeaderboardsLoadScoresResult) next.Await ()).Scores, 2, 1)));
		// Page direction 1 goes back a page, and going back from the first page yields nothing.
		Assert.Equal ("", Names (leaderboards.LoadMoreScores (client, first, 2, 1)));
		// Ada is last, so a window of 3 centred on her shows the two names above her.
		Assert.Equal ("Cy,Di,Ada", Names (leaderboards.LoadPlayerCenteredScores (client, "board", 2, 0, 3)));
		var unknown = (ILeaderboardsLoadScoresResult) leaderboards.LoadTopScores (client, "none", 2, 0, 3).Await ();
		Assert.Null (unknown.Leaderboard);
		Assert.Equal (0, unknown.Scores.Count);
	}
}
