/*
 * Gives the nested Java type Achievements$LoadAchievementsResult a flat C# interface name. The
 * interface combines the status-bearing IResult with IReleasable, and its single read-only
 * property exposes the loaded achievements.
 */
namespace Android.Gms.Games.Achievement {

	/// <c>com/google/android/gms/games/achievement/Achievements$LoadAchievementsResult</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievements$LoadAchievementsResult", "", "Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResultInvoker")]
	public partial interface IAchievementsLoadAchievementsResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult {

		global::Android.Gms.Games.Achievement.AchievementBuffer Achievements {
			// Only the getter is registered, mapped to the Java method getAchievements, which
			// takes no arguments and returns an AchievementBuffer.
			[global::Android.Runtime.Register ("getAchievements", "()Lcom/google/android/gms/games/achievement/AchievementBuffer;", "GetGetAchievementsHandler:Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResultInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

	}

}
