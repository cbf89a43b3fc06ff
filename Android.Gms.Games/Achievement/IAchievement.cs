/*
 * Declares the read-only achievement view that .NET code sees: an id string, a step count and a
 * state. Each getter is registered with its Java method name and JNI signature, and Java objects
 * of this type are wrapped by IAchievementInvoker.
 */
namespace Android.Gms.Games.Achievement {

	/// <c>com/google/android/gms/games/achievement/Achievement</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievement", "", "Android.Gms.Games.Achievement.IAchievementInvoker")]
	public partial interface IAchievement : global::Android.Gms.Common.Data.IFreezable {

		string AchievementId {
			[global::Android.Runtime.Register ("getAchievementId", "()Ljava/lang/String;", "GetGetAchievementIdHandler:Android.Gms.Games.Achievement.IAchievementInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		int CurrentSteps {
			[global::Android.Runtime.Register ("getCurrentSteps", "()I", "GetGetCurrentStepsHandler:Android.Gms.Games.Achievement.IAchievementInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		/// <summary>
		/// State is the raw Java int; no enum mapping happens at this level.
		/// </summary>
		int State {
			[global::Android.Runtime.Register ("getState", "()I", "GetGetStateHandler:Android.Gms.Games.Achievement.IAchievementInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

	}

}
