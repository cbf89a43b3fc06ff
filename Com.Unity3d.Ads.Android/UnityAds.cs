/*
 * Exposes the static methods of the Java UnityAds class to .NET and lets Java call two web-data
 * listener methods back on a managed instance. The class reference is found once and cached in
 * java_class_handle. Each member then looks up its own method ID on first use, stores it in a
 * static field and calls it. Arguments that are Java references become local JNI references before
 * the call and are deleted in a finally block after it. Object results are wrapped with
 * TransferLocalRef, so the wrapper takes over the returned reference. The listener can be passed
 * to Init or SetListener and read back through Listener.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android']/class[@name='UnityAds']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/UnityAds", DoNotGenerateAcw=true)]
	public class UnityAds : global::Java.Lang.Object, global::Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListener {
		/// <summary>
		/// Global class reference filled in by the first read of class_ref; it is IntPtr.Zero until
		/// then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref field looks the class up only while the field is zero and
				// returns the cached value afterwards.
				return JNIEnv.FindClass ("com/unity3d/ads/android/UnityAds", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the two virtual callback methods tell this exact
		/// type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (UnityAds); }
		}

		static IntPtr id_getCurrentRewardItemKey;
		/// <summary>
		/// Reads the key through a static Java call on every access; no value is kept on the .NET
		/// side.
		/// </summary>
		public static unsafe string CurrentRewardItemKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android']/class[@name='UnityAds']/method[@name='getCurrentRewardItemKey' and count(parameter)=0]"
			[Register ("getCurrentRewardItemKey", "()Ljava/lang/String;", "GetGetCurrentRewardItemKeyHandler")]
			get {
				// Every member below follows the same pattern: resolve the static method ID once,
				// keep it in a static field, and reuse it on every later call.
				if (id_getCurrentRewardItemKey == IntPtr.Zero)
					id_getCurrentRewardItemKey = JNIEnv.GetStaticMethodID (class_ref, "getCurrentRewardItemKey", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString read the returned Java string and release
					// its local reference; a null Java result gives a null string.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentRewardItemKey), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getDefaultRewardItemKey;
		public static unsafe string DefaultRewardItemKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android']/class[@name='UnityAds']/method[@name='getDefaultRewardItemKey' and count(parameter)=0]"
			[Register ("getDefaultRewardItemKey", "()Ljava/lang/String;", "GetGetDefaultRewardItemKeyHandler")]
			get {
				if (id_getDefaultRewardItemKey == IntPtr.Zero)
					id_getDefaultRewardItemKey = JNIEnv.GetStaticMethodID (class_ref, "getDefaultRewardItemKey", "()Ljava/lang/String;");
				try {

					// Uses the same string marshalling as CurrentRewardItemKey, against a separate
					// cached method ID.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefaultRewardItemKey), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_hasMultipleRewardItems;
		public static unsafe bool HasMultipleRewardItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android']/class[@name='UnityAds']/method[@name='hasMultipleRewardItems' and count(parameter)=0]"
			[Register ("hasMultipleRewardItems", "()Z", "GetHasMultipleRewardItemsHandler")]
			get {
				if (id_hasMultipleRewardItems == IntPtr.Zero)
					id_hasMultipleRewardItems = JNIEnv.GetStaticMethodID (class_ref, "hasMultipleRewardItems", "()Z");
				try {

					// Signature ()Z means no arguments and a boolean result, which is read
					// directly with no reference to release.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasMultipleRewardItems);
				} finally {
				}
			}
		}

		static IntPtr id_canShow;
		[global::Android.Runtime.Register ("canShow", "()Z", "")]
		public static unsafe bool CanShow ()
		{
			// canShow and canShowAds are distinct Java methods, each with its own cached ID; this
			// code does not relate their results.
			if (id_canShow == IntPtr.Zero)
				id_canShow = JNIEnv.GetStaticMethodID (class_ref, "canShow", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_canShow);
			} finally {
			}
		}

		static IntPtr id_canShowAds;
		[global::Android.Runtime.Register ("canShowAds", "()Z", "")]
		public static unsafe bool CanShowAds ()
		{
			if (id_canShowAds == IntPtr.Zero)
				id_canShowAds = JNIEnv.GetStaticMethodID (class_ref, "canShowAds", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_canShowAds);
			} finally {
			}
		}

		static IntPtr id_enableUnityDeveloperInternalTestMode;
		[global::Android.Runtime.Register ("enableUnityDeveloperInternalTestMode", "()V", "")]
		public static unsafe void EnableUnityDeveloperInternalTestMode ()
		{
			if (id_enableUnityDeveloperInternalTestMode == IntPtr.Zero)
				id_enableUnityDeveloperInternalTestMode = JNIEnv.GetStaticMethodID (class_ref, "enableUnityDeveloperInternalTestMode", "()V");
			try {
				// A static void call with no arguments, so no JValue array is allocated.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_enableUnityDeveloperInternalTestMode);
			} finally {
			}
		}

		static IntPtr id_hide;
		[global::Android.Runtime.Register ("hide", "()Z", "")]
		public static unsafe bool Hide ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetStaticMethodID (class_ref, "hide", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hide);
			} finally {
			}
		}

		static IntPtr id_isSupported;
		public static unsafe bool IsSupported {
			[global::Android.Runtime.Register ("isSupported", "()Z", "GetIsSupportedHandler")]
			get {
				// Resolved the first time IsSupported is read; every later read calls the Java
				// method again, so the value is not cached here.
				if (id_isSupported == IntPtr.Zero)
					id_isSupported = JNIEnv.GetStaticMethodID (class_ref, "isSupported", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSupported);
				} finally {
				}
			}
		}

		static IntPtr id_getListener;
		public static unsafe IUnityAdsListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android']/class[@name='UnityAds']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/unity3d/ads/android/IUnityAdsListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetStaticMethodID (class_ref, "getListener", "()Lcom/unity3d/ads/android/IUnityAdsListener;");
				try {

					// GetObject returns the existing managed peer when the Java listener came from
					// .NET, or an invoker wrapper otherwise; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.IUnityAdsListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getListener), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setListener_Lcom_unity3d_ads_android_IUnityAdsListener_;
		[global::Android.Runtime.Register ("setListener", "(Lcom/unity3d/ads/android/IUnityAdsListener;)V", "")]
		public static unsafe void SetListener (global::Com.Unity3d.Ads.Android.IUnityAdsListener p0)
		{
			if (id_setListener_Lcom_unity3d_ads_android_IUnityAdsListener_ == IntPtr.Zero)
				id_setListener_Lcom_unity3d_ads_android_IUnityAdsListener_ = JNIEnv.GetStaticMethodID (class_ref, "setListener", "(Lcom/unity3d/ads/android/IUnityAdsListener;)V");
			// ToLocalJniHandle gives a new local reference to the listener's Java object, which
			// the finally block deletes whether or not the call throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// One stack-allocated JValue slot holds the single listener argument and lives
				// only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setListener_Lcom_unity3d_ads_android_IUnityAdsListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getRewardItemKeys;
		public static unsafe global::System.Collections.Generic.IList<string> RewardItemKeys {
			[Register ("getRewardItemKeys", "()Ljava/util/ArrayList;", "GetGetRewardItemKeysHandler")]
			get {
				if (id_getRewardItemKeys == IntPtr.Zero)
					id_getRewardItemKeys = JNIEnv.GetStaticMethodID (class_ref, "getRewardItemKeys", "()Ljava/util/ArrayList;");
				try {

					// The returned ArrayList handle is handed to JavaList<string> with
					// TransferLocalRef, so the list wrapper owns that reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRewardItemKeys), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getSDKVersion;
		public static unsafe string SDKVersion {
			[global::Android.Runtime.Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
			get {
				if (id_getSDKVersion == IntPtr.Zero)
					id_getSDKVersion = JNIEnv.GetStaticMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");
				try {

					// The returned version string is read, and its local reference is released
					// through TransferLocalRef.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSDKVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getZone;
		public static unsafe string Zone {
			[global::Android.Runtime.Register ("getZone", "()Ljava/lang/String;", "GetGetZoneHandler")]
			get {
				if (id_getZone == IntPtr.Zero)
					id_getZone = JNIEnv.GetStaticMethodID (class_ref, "getZone", "()Ljava/lang/String;");
				try {

					// Reads the current zone string from Java on each access; the SetZone
					// overloads below are the setters.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getZone), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_changeActivity_Landroid_app_Activity_;
		[global::Android.Runtime.Register ("changeActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ChangeActivity (global::Android.App.Activity p0)
		{
			if (id_changeActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_changeActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "changeActivity", "(Landroid/app/Activity;)V");
			// The activity's Java object is passed as a fresh local reference, and the finally
			// block deletes it even when the call throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_changeActivity_Landroid_app_Activity_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getRewardItemDetailsWithKey_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getRewardItemDetailsWithKey", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetRewardItemDetailsWithKey (string p0)
		{
			if (id_getRewardItemDetailsWithKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getRewardItemDetailsWithKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getRewardItemDetailsWithKey", "(Ljava/lang/String;)Lorg/json/JSONObject;");
			// Creates a Java string from p0. Its local reference is released in finally, which
			// runs after the JSONObject result has been wrapped by the return expression.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A null Java result makes GetObject return null, so callers must handle a missing
				// JSONObject.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRewardItemDetailsWithKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IUnityAdsListener_;
		[global::Android.Runtime.Register ("init", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/android/IUnityAdsListener;)V", "")]
		public static unsafe void Init (global::Android.App.Activity p0, string p1, global::Com.Unity3d.Ads.Android.IUnityAdsListener p2)
		{
			// The signature lists activity, string and listener in that order with a void result;
			// the three JValue slots must follow the same order.
			if (id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IUnityAdsListener_ == IntPtr.Zero)
				id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IUnityAdsListener_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/android/IUnityAdsListener;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			// All three local references are created before the try, so the finally block deletes
			// each of them once the call has returned or thrown.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IUnityAdsListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		private static Delegate cb_onWebDataCompleted;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute of OnWebDataCompleted. The runtime
		/// asks it for the delegate that Java calls; the delegate is created on first request and
		/// cached.
		/// </summary>
		private static Delegate GetOnWebDataCompletedHandler ()
		{
			if (cb_onWebDataCompleted == null)
				cb_onWebDataCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebDataCompleted);
			return cb_onWebDataCompleted;
		}

		private static void n_OnWebDataCompleted (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed UnityAds object for the Java instance and dispatches through
			// the virtual method, so a managed override runs.
			global::Com.Unity3d.Ads.Android.UnityAds __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.UnityAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebDataCompleted ();
		}
#pragma warning restore 0169

		static IntPtr id_onWebDataCompleted;
		[global::Android.Runtime.Register ("onWebDataCompleted", "()V", "GetOnWebDataCompletedHandler")]
		public virtual unsafe void OnWebDataCompleted ()
		{
			// The instance method ID is looked up with GetMethodID on class_ref, because
			// onWebDataCompleted is not static.
			if (id_onWebDataCompleted == IntPtr.Zero)
				id_onWebDataCompleted = JNIEnv.GetMethodID (class_ref, "onWebDataCompleted", "()V");
			try {
				// When the object is exactly UnityAds, the Java method is called virtually. For a
				// managed subclass it is called non-virtually on ThresholdClass, because a virtual
				// call would route back into the managed override and recurse. That non-virtual
				// path looks its method ID up on every call instead of using the cached field.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onWebDataCompleted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebDataCompleted", "()V"));
			} finally {
			}
		}

		private static Delegate cb_onWebDataFailed;
#pragma warning disable 0169
		private static Delegate GetOnWebDataFailedHandler ()
		{
			if (cb_onWebDataFailed == null)
				cb_onWebDataFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebDataFailed);
			return cb_onWebDataFailed;
		}

		private static void n_OnWebDataFailed (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as n_OnWebDataCompleted, forwarding to the virtual OnWebDataFailed.
			global::Com.Unity3d.Ads.Android.UnityAds __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.UnityAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebDataFailed ();
		}
#pragma warning restore 0169

		static IntPtr id_onWebDataFailed;
		[global::Android.Runtime.Register ("onWebDataFailed", "()V", "GetOnWebDataFailedHandler")]
		public virtual unsafe void OnWebDataFailed ()
		{
			if (id_onWebDataFailed == IntPtr.Zero)
				id_onWebDataFailed = JNIEnv.GetMethodID (class_ref, "onWebDataFailed", "()V");
			try {
				// Same dispatch rule as OnWebDataCompleted: a virtual call for exact UnityAds, and
				// a non-virtual call on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onWebDataFailed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebDataFailed", "()V"));
			} finally {
			}
		}

		static IntPtr id_setCampaignDataURL_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setCampaignDataURL", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetCampaignDataURL (string p0)
		{
			if (id_setCampaignDataURL_Ljava_lang_String_ == IntPtr.Zero)
				id_setCampaignDataURL_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCampaignDataURL", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setCampaignDataURL_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setDebugMode_Z;
		[global::Android.Runtime.Register ("setDebugMode", "(Z)V", "")]
		public static unsafe void SetDebugMode (bool p0)
		{
			if (id_setDebugMode_Z == IntPtr.Zero)
				id_setDebugMode_Z = JNIEnv.GetStaticMethodID (class_ref, "setDebugMode", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool goes into the JValue slot directly; no JNI reference is made, so the
				// finally block has nothing to release.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setDebugMode_Z, __args);
			} finally {
			}
		}

		static IntPtr id_setDefaultRewardItemAsRewardItem;
		[Register ("setDefaultRewardItemAsRewardItem", "()V", "")]
		public static unsafe void SetDefaultRewardItemAsRewardItem ()
		{
			if (id_setDefaultRewardItemAsRewardItem == IntPtr.Zero)
				id_setDefaultRewardItemAsRewardItem = JNIEnv.GetStaticMethodID (class_ref, "setDefaultRewardItemAsRewardItem", "()V");
			try {
				// No arguments and no result, so only the cached method ID is needed.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultRewardItemAsRewardItem);
			} finally {
			}
		}

		static IntPtr id_setRewardItemKey_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setRewardItemKey", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetRewardItemKey (string p0)
		{
			if (id_setRewardItemKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setRewardItemKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setRewardItemKey", "(Ljava/lang/String;)V");
			// Creates a Java string for the key; the finally block deletes it after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setRewardItemKey_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setTestDeveloperId_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setTestDeveloperId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetTestDeveloperId (string p0)
		{
			if (id_setTestDeveloperId_Ljava_lang_String_ == IntPtr.Zero)
				id_setTestDeveloperId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setTestDeveloperId", "(Ljava/lang/String;)V");
			// Same single-string marshalling as SetRewardItemKey.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setTestDeveloperId_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setTestMode_Z;
		[global::Android.Runtime.Register ("setTestMode", "(Z)V", "")]
		public static unsafe void SetTestMode (bool p0)
		{
			if (id_setTestMode_Z == IntPtr.Zero)
				id_setTestMode_Z = JNIEnv.GetStaticMethodID (class_ref, "setTestMode", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The flag is passed as a JNI boolean in the single argument slot.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setTestMode_Z, __args);
			} finally {
			}
		}

		static IntPtr id_setTestOptionsId_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setTestOptionsId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetTestOptionsId (string p0)
		{
			if (id_setTestOptionsId_Ljava_lang_String_ == IntPtr.Zero)
				id_setTestOptionsId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setTestOptionsId", "(Ljava/lang/String;)V");
			// Local string reference, released after the call in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setTestOptionsId_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setZone_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setZone", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetZone (string p0)
		{
			if (id_setZone_Ljava_lang_String_ == IntPtr.Zero)
				id_setZone_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setZone", "(Ljava/lang/String;)V");
			// One-string overload: one local reference, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setZone_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The second setZone overload differs from the one-string form only by its JNI signature,
		/// two strings with a void result, and by its own cached ID field.
		/// </summary>
		static IntPtr id_setZone_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setZone", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetZone (string p0, string p1)
		{
			if (id_setZone_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setZone_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setZone", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references before the try and are deleted after the call
			// in the same order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setZone_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_show;
		[Register ("show", "()Z", "")]
		public static unsafe bool Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetStaticMethodID (class_ref, "show", "()Z");
			try {
				// Returns the Java method's boolean unchanged; this no-argument overload has its
				// own cached ID.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_show);
			} finally {
			}
		}

		/// <summary>
		/// This ID field is separate from the no-argument Show because the overloads differ in
		/// signature: ()Z versus (Ljava/util/Map;)Z.
		/// </summary>
		static IntPtr id_show_Ljava_util_Map_;
		[global::Android.Runtime.Register ("show", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool Show (global::Java.Util.IMap p0)
		{
			if (id_show_Ljava_util_Map_ == IntPtr.Zero)
				id_show_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Ljava/util/Map;)Z");
			// The map's Java object is passed as a local reference, deleted in finally after the
			// boolean result has been read.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_show_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private IUnityAdsListenerImplementor __CreateIUnityAdsListenerImplementor ()
		{
			// The implementor raises its events with this UnityAds object as sender.
			return new IUnityAdsListenerImplementor (this);
		}

		/// <summary>
		/// Used when wrapping an existing Java instance; transfer says whether the wrapper takes
		/// over the given reference.
		/// </summary>
		protected UnityAds (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
