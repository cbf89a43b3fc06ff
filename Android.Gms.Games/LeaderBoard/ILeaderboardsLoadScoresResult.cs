/*
 * Gives the nested Java type Leaderboards$LoadScoresResult a C# shape that combines IResult and
 * IReleasable. It has two read-only properties: the leaderboard the scores belong to and the score
 * buffer itself.
 */
namespace Android.Gms.Games.LeaderBoard {

	/// <c>com/google/android/gms/games/leaderboard/Leaderboards$LoadScoresResult</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards$LoadScoresResult", "", "Android.Gms.Games.LeaderBoard.ILeaderboardsLoadScoresResultInvoker")]
	public partial interface ILeaderboardsLoadScoresResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult {

		global::Android.Gms.Games.LeaderBoard.ILeaderboard Leaderboard {
			// Typed as the ILeaderboard interface rather than a class, and registered against
			// getLeaderboard, which takes no arguments.
			[global::Android.Runtime.Register ("getLeaderboard", "()Lcom/google/android/gms/games/leaderboard/Leaderboard;", "GetGetLeaderboardHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsLoadScoresResultInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		global::Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer Scores {
			// The buffer returned here is the type that ILeaderboards.LoadMoreScores accepts,
			// which links one score load to the next.
			[global::Android.Runtime.Register ("getScores", "()Lcom/google/android/gms/games/leaderboard/LeaderboardScoreBuffer;", "GetGetScoresHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsLoadScoresResultInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

	}

}
