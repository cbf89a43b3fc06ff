using System;
using Android.Runtime;

namespace Android.Gms.Games.LeaderBoard {

	/// <c>com/google/android/gms/games/leaderboard/LeaderboardScoreBuffer</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/LeaderboardScoreBuffer", DoNotGenerateAcw=true)]
	public partial class LeaderboardScoreBuffer : global::Java.Lang.Object {

		protected LeaderboardScoreBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
