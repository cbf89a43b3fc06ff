namespace Android.Gms.Games.LeaderBoard {

	/// <c>com/google/android/gms/games/leaderboard/Leaderboard</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboard", "", "Android.Gms.Games.LeaderBoard.ILeaderboardInvoker")]
	public partial interface ILeaderboard : global::Android.Gms.Common.Data.IFreezable {
	}
}
