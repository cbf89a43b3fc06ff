/*
 * Maps the Java Events interface into C#: one write call and two loads of event data, each bound
 * by name and JNI signature, with IEventsInvoker wrapping Java objects of this type. A
 * GoogleApiClient comes first in every call. The loads return an untyped PendingResult, while
 * Increment returns nothing.
 */
namespace Android.Gms.Games.Event {

	/// <c>com/google/android/gms/games/event/Events</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/event/Events", "", "Android.Gms.Games.Event.IEventsInvoker")]
	public partial interface IEvents : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Shares its Java name and JNI signature with IAchievements.Increment. Only the declaring
		/// Java interface and the invoker in the connector tell the two apart.
		/// </summary>
		[global::Android.Runtime.Register ("increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V", "GetIncrement_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Event.IEventsInvoker, Xamarin.GooglePlayServices.Games")]
		void Increment (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string eventId, int incrementAmount);

		[global::Android.Runtime.Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler:Android.Gms.Games.Event.IEventsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult Load (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload);

		/// <summary>
		/// eventIds is a params array, so LoadByIds(client, true, "a", "b") sends a two-element
		/// Java String[] ([Ljava/lang/String;), and passing no ids sends an empty array.
		/// forceReload must come before the ids.
		/// </summary>
		[global::Android.Runtime.Register ("loadByIds", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z[Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_Handler:Android.Gms.Games.Event.IEventsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadByIds (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload, params string[] eventIds);

	}

}
