/*
 * Wraps a Java Achievements object so .NET code can get the achievements screen intent, load
 * achievements, and reveal, unlock, increment or set steps on one achievement by id. Reveal,
 * unlock, increment and set steps each come in two forms: one calls a void Java method and returns
 * nothing, and the Immediate form calls a method that returns a PendingResult, which is wrapped
 * and handed back. Every method follows one pattern: resolve the method ID once per instance,
 * build a stack-allocated JValue array, turn any id string into a Java local reference, make the
 * call, then delete that reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Achievement {

	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievements", DoNotGenerateAcw=true)]
	internal partial class IAchievementsInvoker : global::Java.Lang.Object, IAchievements {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static reference to the Achievements interface class, read only by Validate to
		/// type-check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/achievement/Achievements");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAchievementsInvoker); }
		}

		/// <summary>
		/// A handle that is not an Achievements instance throws InvalidCastException from Validate
		/// before the base constructor runs. After that, the runtime class is kept as a global
		/// reference and the temporary local reference is deleted at once.
		/// </summary>
		public IAchievementsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IAchievements GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAchievements> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the check passes, so it can sit inline as the
		/// base-constructor argument; the message names both the actual and the expected Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.achievement.Achievements"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is released only when present, and zeroed afterwards so a repeated
			// Dispose does not delete it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ID cache for getAchievementsIntent; zero means not yet resolved. As an instance
		/// field, it is resolved once per wrapper.
		/// </summary>
		IntPtr id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		public unsafe global::Android.Content.Intent GetAchievementsIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient)
		{
			if (id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getAchievementsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
			// The one-slot argument array is stack-allocated and exists only for this call;
			// apiClient is passed as a Java object reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (apiClient);
			// The Intent comes back as a local reference that the new wrapper takes over through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		public unsafe void Increment (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps)
		{
			if (id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V");
			// The id becomes a Java string local reference owned by this method; it is deleted
			// only after CallVoidMethod returns, because Java reads it during the call.
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_id);
			// numSteps reaches Java unchanged as a JNI int; no range check happens on this side,
			// so 0 or a negative count is passed as given.
			__args [2] = new JValue (numSteps);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_id);
		}

		IntPtr id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		public unsafe global::Android.Gms.Common.Apis.PendingResult IncrementImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps)
		{
			if (id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "incrementImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_id);
			__args [2] = new JValue (numSteps);
			// The result is wrapped before native_id is deleted; the wrapper owns the returned
			// reference, so only the id string is released here.
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_id);
			return __ret;
		}

		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		public unsafe global::Android.Gms.Common.Apis.PendingResult Load (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			// forceReload is marshalled as a JNI boolean, the Z in the signature.
			__args [1] = new JValue (forceReload);
			// Load creates no Java string, so unlike the id-based calls it has nothing to delete
			// after the call.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		public unsafe void Reveal (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id)
		{
			if (id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reveal", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
			// Same marshalling as Increment without the step count: a two-slot array holding the
			// client and the id string.
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_id);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_id);
		}

		IntPtr id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		public unsafe global::Android.Gms.Common.Apis.PendingResult RevealImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id)
		{
			if (id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "revealImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_id);
			// As in IncrementImmediate, the PendingResult is wrapped first and the id string
			// deleted afterwards.
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_id);
			return __ret;
		}

		IntPtr id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		public unsafe void SetSteps (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps)
		{
			if (id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setSteps", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V");
			// SetSteps differs from Increment only in the Java method it targets; client, id and
			// count are marshalled identically.
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_id);
			__args [2] = new JValue (numSteps);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_id);
		}

		IntPtr id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		public unsafe global::Android.Gms.Common.Apis.PendingResult SetStepsImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps)
		{
			if (id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setStepsImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_id);
			__args [2] = new JValue (numSteps);
			// The returned PendingResult reference passes to the wrapper, and the id string is
			// released after the call.
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_id);
			return __ret;
		}

		IntPtr id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		public unsafe void Unlock (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id)
		{
			if (id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlock", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
			// Unlock takes no count, so its argument array has two slots: the client and the id
			// string.
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_id);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_id);
		}

		IntPtr id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		public unsafe global::Android.Gms.Common.Apis.PendingResult UnlockImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id)
		{
			if (id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlockImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_id);
			// The PendingResult is wrapped before the id string's local reference is deleted.
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_id);
			return __ret;
		}

	}
}
