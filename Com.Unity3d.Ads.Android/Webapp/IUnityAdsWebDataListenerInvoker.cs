/*
 * Lets .NET call the two web-data listener methods on a Java object, and lets Java call them on a
 * .NET implementation. The constructor checks that the handle implements the interface, then holds
 * a global reference to the object's class. Each instance method resolves its method ID from that
 * class on first call and caches it. The n_ methods receive Java calls, find the managed peer and
 * forward to it, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IUnityAdsWebDataListener']"
	[Register ("com/unity3d/ads/android/webapp/IUnityAdsWebDataListener", DoNotGenerateAcw=true)]
	internal class IUnityAdsWebDataListenerInvoker : global::Java.Lang.Object, IUnityAdsWebDataListener {

		IntPtr class_ref;

		/// <summary>
		/// Looked up once for the type and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/unity3d/ads/android/webapp/IUnityAdsWebDataListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IUnityAdsWebDataListenerInvoker); }
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle of another Java type throws
		/// InvalidCastException and no class reference is created.
		/// </summary>
		public IUnityAdsWebDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it outlives the JNI frame; the local one is
			// deleted straight after.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IUnityAdsWebDataListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnityAdsWebDataListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.android.webapp.IUnityAdsWebDataListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Cleared so that a second Dispose does not delete the same global reference again.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		
		static Delegate cb_onWebDataCompleted;
#pragma warning disable 0169
		static Delegate GetOnWebDataCompletedHandler ()
		{
			if (cb_onWebDataCompleted == null)
				cb_onWebDataCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebDataCompleted);
			return cb_onWebDataCompleted;
		}

		static void n_OnWebDataCompleted (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming handle stays owned by the JNI caller; the managed peer found for it
			// receives the call.
			global::Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebDataCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onWebDataCompleted;
		public unsafe void OnWebDataCompleted ()
		{
			// Looked up on the wrapped object's own class and kept per instance.
			if (id_onWebDataCompleted == IntPtr.Zero)
				id_onWebDataCompleted = JNIEnv.GetMethodID (class_ref, "onWebDataCompleted", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onWebDataCompleted);
		}

		static Delegate cb_onWebDataFailed;
#pragma warning disable 0169
		static Delegate GetOnWebDataFailedHandler ()
		{
			if (cb_onWebDataFailed == null)
				cb_onWebDataFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebDataFailed);
			return cb_onWebDataFailed;
		}

		static void n_OnWebDataFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebDataFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onWebDataFailed;
		public unsafe void OnWebDataFailed ()
		{
			if (id_onWebDataFailed == IntPtr.Zero)
				id_onWebDataFailed = JNIEnv.GetMethodID (class_ref, "onWebDataFailed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onWebDataFailed);
		}

	}
}
