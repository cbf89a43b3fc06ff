/*
 * Wraps a Java object that implements the listener interface, so .NET code can call its six
 * methods, and receives Java calls back into whichever .NET object implements the interface. The
 * constructor validates the handle, then keeps a global reference to the object's actual class.
 * Each instance method uses that class to look up its method ID on first call and cache it. The
 * static n_ methods go the other way: they resolve the managed peer for a Java handle and forward
 * the call, and the Get...Handler methods create and cache the delegates for them. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android']/interface[@name='IUnityAdsListener']"
	[Register ("com/unity3d/ads/android/IUnityAdsListener", DoNotGenerateAcw=true)]
	internal class IUnityAdsListenerInvoker : global::Java.Lang.Object, IUnityAdsListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface; it is
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolved once, when the type is first used, and read only by Validate to check that a
		/// handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/unity3d/ads/android/IUnityAdsListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IUnityAdsListenerInvoker); }
		}

		/// <summary>
		/// Validate runs inside the base constructor argument, so an incompatible handle throws
		/// before any wrapper state is set up.
		/// </summary>
		public IUnityAdsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// GetObjectClass returns a local reference that would become invalid once the current
			// JNI call returns. It is therefore promoted to a global reference, and the local one
			// is released at once.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IUnityAdsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnityAdsListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's actual Java class when the handle
			// does not implement the interface, for example a plain java.lang.Object handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.android.IUnityAdsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a repeated Dispose skip DeleteGlobalRef instead of deleting
			// the same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		
		static Delegate cb_onFetchCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetOnFetchCompletedHandler ()
		{
			if (cb_onFetchCompleted == null)
				cb_onFetchCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFetchCompleted);
			return cb_onFetchCompleted;
		}

		static void n_OnFetchCompleted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming handle owned by the JNI caller; the lookup returns
			// the existing managed peer or a wrapper for it.
			global::Com.Unity3d.Ads.Android.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onFetchCompleted;
		public unsafe void OnFetchCompleted ()
		{
			// The method ID is cached per instance, looked up on class_ref, and reused by later
			// calls.
			if (id_onFetchCompleted == IntPtr.Zero)
				id_onFetchCompleted = JNIEnv.GetMethodID (class_ref, "onFetchCompleted", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFetchCompleted);
		}

		static Delegate cb_onFetchFailed;
#pragma warning disable 0169
		static Delegate GetOnFetchFailedHandler ()
		{
			if (cb_onFetchFailed == null)
				cb_onFetchFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFetchFailed);
			return cb_onFetchFailed;
		}

		static void n_OnFetchFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onFetchFailed;
		public unsafe void OnFetchFailed ()
		{
			if (id_onFetchFailed == IntPtr.Zero)
				id_onFetchFailed = JNIEnv.GetMethodID (class_ref, "onFetchFailed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFetchFailed);
		}

		static Delegate cb_onHide;
#pragma warning disable 0169
		static Delegate GetOnHideHandler ()
		{
			if (cb_onHide == null)
				cb_onHide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHide);
			return cb_onHide;
		}

		static void n_OnHide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHide ();
		}
#pragma warning restore 0169

		IntPtr id_onHide;
		public unsafe void OnHide ()
		{
			if (id_onHide == IntPtr.Zero)
				id_onHide = JNIEnv.GetMethodID (class_ref, "onHide", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onHide);
		}

		static Delegate cb_onShow;
#pragma warning disable 0169
		static Delegate GetOnShowHandler ()
		{
			if (cb_onShow == null)
				cb_onShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShow);
			return cb_onShow;
		}

		static void n_OnShow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShow ();
		}
#pragma warning restore 0169

		IntPtr id_onShow;
		public unsafe void OnShow ()
		{
			if (id_onShow == IntPtr.Zero)
				id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onShow);
		}

		static Delegate cb_onVideoCompleted_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOnVideoCompleted_Ljava_lang_String_ZHandler ()
		{
			if (cb_onVideoCompleted_Ljava_lang_String_Z == null)
				cb_onVideoCompleted_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnVideoCompleted_Ljava_lang_String_Z);
			return cb_onVideoCompleted_Ljava_lang_String_Z;
		}

		static void n_OnVideoCompleted_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Unity3d.Ads.Android.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a .NET string without taking over its reference, which
			// stays owned by the caller's JNI frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoCompleted (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onVideoCompleted_Ljava_lang_String_Z;
		public unsafe void OnVideoCompleted (string p0, bool p1)
		{
			// The signature (Ljava/lang/String;Z)V means one String and one boolean argument with
			// a void result, matching the two JValue slots filled below.
			if (id_onVideoCompleted_Ljava_lang_String_Z == IntPtr.Zero)
				id_onVideoCompleted_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onVideoCompleted", "(Ljava/lang/String;Z)V");
			// The local string reference is created before the call and deleted after it returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onVideoCompleted_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onVideoStarted;
#pragma warning disable 0169
		static Delegate GetOnVideoStartedHandler ()
		{
			if (cb_onVideoStarted == null)
				cb_onVideoStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoStarted);
			return cb_onVideoStarted;
		}

		static void n_OnVideoStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStarted ();
		}
#pragma warning restore 0169

		IntPtr id_onVideoStarted;
		public unsafe void OnVideoStarted ()
		{
			if (id_onVideoStarted == IntPtr.Zero)
				id_onVideoStarted = JNIEnv.GetMethodID (class_ref, "onVideoStarted", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onVideoStarted);
		}

	}
}
