/*
 * Declares the C# face of the Java Achievements interface so that C# code can call each Java
 * method through Xamarin.Android's JNI bridge, with IAchievementsInvoker named as the type that
 * wraps a Java object seen as IAchievements. Each method carries a Register attribute holding
 * three things: the Java method name, its JNI signature, and a connector that names a handler on
 * IAchievementsInvoker in the Xamarin.GooglePlayServices.Games assembly. Every method takes a
 * GoogleApiClient as its first argument. The write calls come in pairs: a void form, and an
 * Immediate form with the same arguments that returns a PendingResult the caller can wait on.
 */
namespace Android.Gms.Games.Achievement {

	/// <c>com/google/android/gms/games/achievement/Achievements</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievements", "", "Android.Gms.Games.Achievement.IAchievementsInvoker")]
	public partial interface IAchievements : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The JNI signature maps (GoogleApiClient) to android.content.Intent, so this call reads
		/// or changes no achievement data. Nothing here starts the returned Intent.
		/// </summary>
		[global::Android.Runtime.Register ("getAchievementsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;", "GetGetAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Content.Intent GetAchievementsIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient);

		[global::Android.Runtime.Register ("increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V", "GetIncrement_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		void Increment (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps);

		/// <summary>
		/// Takes the same arguments as Increment. Only the return descriptor changes, from V to
		/// PendingResult, so use this form when the outcome must be observed.
		/// </summary>
		[global::Android.Runtime.Register ("incrementImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetIncrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult IncrementImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps);

		/// <summary>
		/// The Z in the descriptor carries forceReload as a Java boolean. The PendingResult is
		/// declared without a result type, so this interface alone does not say what it yields.
		/// </summary>
		[global::Android.Runtime.Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult Load (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload);

		/// <summary>
		/// Takes only the client and the achievement id, with no step count. The void return gives
		/// no completion handle.
		/// </summary>
		[global::Android.Runtime.Register ("reveal", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V", "GetReveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		void Reveal (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id);

		/// <summary>
		/// The Immediate twin of Reveal: it has identical argument descriptors, and only the return
		/// type changes to PendingResult.
		/// </summary>
		[global::Android.Runtime.Register ("revealImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetRevealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult RevealImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id);

		/// <summary>
		/// Has the same JNI argument list as Increment, (GoogleApiClient, String, int), so the two
		/// differ only by Java method name. Calling the wrong one still compiles but runs the other
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setSteps", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V", "GetSetSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		void SetSteps (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps);

		/// <summary>
		/// Returns a PendingResult for the same three arguments that SetSteps takes.
		/// </summary>
		[global::Android.Runtime.Register ("setStepsImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetSetStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult SetStepsImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps);

		/// <summary>
		/// Like Reveal, it takes only the client and the id and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("unlock", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V", "GetUnlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		void Unlock (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id);

		/// <summary>
		/// The Immediate twin of Unlock, returning a PendingResult.
		/// </summary>
		[global::Android.Runtime.Register ("unlockImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetUnlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult UnlockImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id);

	}

}
