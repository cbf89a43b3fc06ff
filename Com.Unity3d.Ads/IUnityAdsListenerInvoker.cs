/*
 * Wraps a Java object that implements the listener interface so managed code can call it. The
 * constructor rejects handles that are not instances of the interface. It then keeps a global
 * reference to the object's class, and method IDs are looked up against that class. Each region
 * works in two directions. The public method turns managed arguments into JNI values and calls the
 * Java method. The static n_ method, reached through the delegate its Get…Handler returns, turns
 * an incoming Java call into a call on the managed object. Method IDs are cached per instance on
 * first use, while the delegates are cached once per type.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IUnityAdsListener']"
	[global::Android.Runtime.Register ("com/unity3d/ads/IUnityAdsListener", DoNotGenerateAcw=true)]
	internal partial class IUnityAdsListenerInvoker : global::Java.Lang.Object, global::Com.Unity3d.Ads.IUnityAdsListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It stays valid across
		/// native frames until Dispose deletes it, and every GetMethodID call below resolves
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor receives the handle, so a handle of the wrong
		/// type throws InvalidCastException and is never wrapped.
		/// </summary>
		public IUnityAdsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __class = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// The local class reference from GetObjectClass is promoted to a global one and then
			// deleted, because local references last only for the current native frame.
			class_ref = JNIEnv.NewGlobalRef (__class);
			JNIEnv.DeleteLocalRef (__class);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUnityAdsListenerInvoker); }
		}

		public static Com.Unity3d.Ads.IUnityAdsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.IUnityAdsListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class itself, so an instance of any Java class
			// implementing the listener passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.IUnityAdsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows keep a second Dispose from deleting the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Resolved once, when the type is first initialized, and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/unity3d/ads/IUnityAdsListener");

		// === IUnityAdsListener ===

		#region OnUnityAdsError


		static Delegate cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
		
		/// <summary>
		/// Zero until the first OnUnityAdsError call on this instance, which looks the ID up and
		/// keeps it.
		/// </summary>
		IntPtr id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
		static Delegate GetOnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_Handler ()
		{
			// The delegate is built on first request and held in a static field, so it stays
			// reachable and is shared by all instances.
			if (cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ == null)
				cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_);
			return cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
		}

		static void n_OnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Arguments arrive as raw JNI handles. DoNotTransfer means the managed wrappers take
			// no ownership of references that belong to the calling frame.
			Com.Unity3d.Ads.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			UnityAds.UnityAdsError p0 = global::Java.Lang.Object.GetObject<UnityAds.UnityAdsError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsError (p0, p1);
		}
		public unsafe void OnUnityAdsError (global::Com.Unity3d.Ads.UnityAds.UnityAdsError p0, string p1)
		{
			// The signature string must match the Java declaration exactly, including the $ for
			// the nested UnityAdsError type, or the lookup fails.
			if (id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsError", "(Lcom/unity3d/ads/UnityAds$UnityAdsError;Ljava/lang/String;)V");
			// The string needs a new Java local reference, which is deleted after the call. p0 is
			// already a Java object and is passed by its own handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The argument array lives on the stack, which is why the method is unsafe. Its
			// length, 2, equals the Java parameter count.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		#endregion

		#region OnUnityAdsFinish


		static Delegate cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
		
		IntPtr id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
		static Delegate GetOnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler ()
		{
			if (cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == null)
				cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_);
			return cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
		}

		static void n_OnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Unity3d.Ads.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Unlike the error callback, the string comes first here and the enum object second,
			// matching the Java parameter order.
			UnityAds.FinishState p1 = global::Java.Lang.Object.GetObject<UnityAds.FinishState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsFinish (p0, p1);
		}
		public unsafe void OnUnityAdsFinish (string p0, global::Com.Unity3d.Ads.UnityAds.FinishState p1)
		{
			if (id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == IntPtr.Zero)
				id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsFinish", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_, __args);
			// Deleting the local string reference right after the call keeps repeated calls from
			// piling up local references in a long-lived native frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		#endregion

		#region OnUnityAdsReady


		static Delegate cb_onUnityAdsReady_Ljava_lang_String_;
		
		IntPtr id_onUnityAdsReady_Ljava_lang_String_;
		static Delegate GetOnUnityAdsReady_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsReady_Ljava_lang_String_ == null)
				cb_onUnityAdsReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnityAdsReady_Ljava_lang_String_);
			return cb_onUnityAdsReady_Ljava_lang_String_;
		}

		static void n_OnUnityAdsReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string handle is converted here, in the same way as in the other
			// callbacks, before reaching the managed listener.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsReady (p0);
		}
		public unsafe void OnUnityAdsReady (string p0)
		{
			if (id_onUnityAdsReady_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsReady", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One slot is enough because the Java method takes a single String.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsReady_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		#endregion

		#region OnUnityAdsStart


		static Delegate cb_onUnityAdsStart_Ljava_lang_String_;
		
		IntPtr id_onUnityAdsStart_Ljava_lang_String_;
		static Delegate GetOnUnityAdsStart_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsStart_Ljava_lang_String_ == null)
				cb_onUnityAdsStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnityAdsStart_Ljava_lang_String_);
			return cb_onUnityAdsStart_Ljava_lang_String_;
		}

		static void n_OnUnityAdsStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The start and ready callbacks share the same shape. Only the Java method name passed
			// to GetMethodID tells them apart.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsStart (p0);
		}
		public unsafe void OnUnityAdsStart (string p0)
		{
			if (id_onUnityAdsStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsStart", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsStart_Ljava_lang_String_, __args);
			// The local reference created by NewString above is released here, after
			// CallVoidMethod has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		#endregion

	}
}
