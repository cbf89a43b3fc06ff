/*
 * Declares the .NET view of a Java LeaderboardScore: rank, raw score, holder display name and
 * score tag. Each getter is tied by its Register attribute to a Java method and JNI signature, and
 * ILeaderboardScoreInvoker wraps Java-created objects.
 */
namespace Android.Gms.Games.LeaderBoard {

	/// <c>com/google/android/gms/games/leaderboard/LeaderboardScore</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/LeaderboardScore", "", "Android.Gms.Games.LeaderBoard.ILeaderboardScoreInvoker")]
	public partial interface ILeaderboardScore : global::Android.Gms.Common.Data.IFreezable {

		/// <summary>
		/// Rank and RawScore map to a Java long, the J in the signature, so they are long here
		/// rather than int.
		/// </summary>
		long Rank {
			[global::Android.Runtime.Register ("getRank", "()J", "GetGetRankHandler:Android.Gms.Games.LeaderBoard.ILeaderboardScoreInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		long RawScore {
			[global::Android.Runtime.Register ("getRawScore", "()J", "GetGetRawScoreHandler:Android.Gms.Games.LeaderBoard.ILeaderboardScoreInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		string ScoreHolderDisplayName {
			[global::Android.Runtime.Register ("getScoreHolderDisplayName", "()Ljava/lang/String;", "GetGetScoreHolderDisplayNameHandler:Android.Gms.Games.LeaderBoard.ILeaderboardScoreInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		/// <summary>
		/// The tag is a string returned by the Java getScoreTag method.
		/// </summary>
		string ScoreTag {
			[global::Android.Runtime.Register ("getScoreTag", "()Ljava/lang/String;", "GetGetScoreTagHandler:Android.Gms.Games.LeaderBoard.ILeaderboardScoreInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

	}

}
