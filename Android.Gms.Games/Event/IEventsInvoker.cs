/*
 * Wraps a Java Events object so .NET code can add to an event's count and load events, either all
 * of them or a chosen set by id. Construction, Validate and Dispose follow the same invoker
 * pattern as the achievement wrappers. Each method resolves its method ID once per instance
 * against the runtime class, then calls through JNI with a stack-allocated argument array.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Event {

	[global::Android.Runtime.Register ("com/google/android/gms/games/event/Events", DoNotGenerateAcw=true)]
	internal partial class IEventsInvoker : global::Java.Lang.Object, IEvents {

		/// <summary>
		/// Global reference to the runtime class, owned by this wrapper from construction until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/event/Events");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IEventsInvoker); }
		}

		/// <summary>
		/// Validate throws InvalidCastException for a handle that is not an Events instance, before
		/// the base constructor runs.
		/// </summary>
		public IEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEvents> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.event.Events"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		public unsafe void Increment (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string eventId, int incrementAmount)
		{
			if (id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V");
			// eventId becomes a Java string local reference, released after the void call;
			// incrementAmount is passed unchanged as a JNI int.
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_eventId);
			__args [2] = new JValue (incrementAmount);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_eventId);
		}

		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		public unsafe global::Android.Gms.Common.Apis.PendingResult Load (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (forceReload);
			// Load converts no strings, so the wrapped PendingResult is returned directly.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_;
		/// <summary>
		/// Because of params, callers can list ids inline: LoadByIds(client, true, "a", "b") builds
		/// a two-element array, and listing none passes an empty array.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadByIds (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload, params string[] eventIds)
		{
			if (id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ == IntPtr.Zero)
				id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadByIds", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z[Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// The .NET string array is turned into one Java String[] local reference, filling the
			// [Ljava/lang/String; slot of the signature.
			IntPtr native_eventIds = JNIEnv.NewArray (eventIds);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (forceReload);
			__args [2] = new JValue (native_eventIds);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The array reference is deleted only after the result has been wrapped; the
			// PendingResult wrapper owns its own returned reference.
			JNIEnv.DeleteLocalRef (native_eventIds);
			return __ret;
		}

	}
}
