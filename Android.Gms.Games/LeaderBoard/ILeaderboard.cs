/*
 * Declares the .NET view of a Java Leaderboard, namely its id string and its list of variants.
 * Each getter is registered with its Java name and JNI signature, and Java-created objects are
 * wrapped by ILeaderboardInvoker.
 */
namespace Android.Gms.Games.LeaderBoard {

	/// <c>com/google/android/gms/games/leaderboard/Leaderboard</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboard", "", "Android.Gms.Games.LeaderBoard.ILeaderboardInvoker")]
	public partial interface ILeaderboard : global::Android.Gms.Common.Data.IFreezable {

		string LeaderboardId {
			[global::Android.Runtime.Register ("getLeaderboardId", "()Ljava/lang/String;", "GetGetLeaderboardIdHandler:Android.Gms.Games.LeaderBoard.ILeaderboardInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		/// <summary>
		/// The Java getter returns an ArrayList, which is exposed here as an IList of
		/// ILeaderboardVariant.
		/// </summary>
		global::System.Collections.Generic.IList<global::Android.Gms.Games.LeaderBoard.ILeaderboardVariant> Variants {
			[global::Android.Runtime.Register ("getVariants", "()Ljava/util/ArrayList;", "GetGetVariantsHandler:Android.Gms.Games.LeaderBoard.ILeaderboardInvoker, Xamarin.GooglePlayServices.Games")] get;
		}
	}
}
