/*
 * Binds the static Java class com/unity3d/ads/UnityAds and its nested enums FinishState,
 * PlacementState and UnityAdsError to .NET through raw JNI calls. Each call looks up the class
 * through class_ref, then looks up a method or field ID and caches it in a static IntPtr on first
 * use. It packs arguments into a stack-allocated JValue array, makes the static call, and hands
 * any returned local reference to a managed wrapper. Managed strings become Java strings before a
 * call and are freed in finally blocks. A separate registration class maps Java names in
 * com/unity3d/ads/device to managed types.
 */
using System;
using Android.Runtime;
using Com.Unity3d.Ads;
using Java.Interop;

namespace Com.Unity3d.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']"
	[global::Android.Runtime.Register ("com/unity3d/ads/UnityAds", DoNotGenerateAcw=true)]
	public sealed class UnityAds : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass stores through class_ref. It stays zero
		/// until the first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in UnityAds passes through this property. The class lookup therefore
		/// happens once, and later reads return the handle cached in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/UnityAds", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and
		/// the managed type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnityAds); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the new wrapper takes
		/// over javaReference or leaves it with the caller.
		/// </summary>
		internal UnityAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the method ID of the no-argument &lt;init&gt;()V constructor. It is used only
		/// when the exact UnityAds type is constructed.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public UnityAds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so Handle is normally empty here. If a handle is
			// already present, a Java object already backs this wrapper, and creating another one
			// would leave two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java counterpart class. In that case the object
				// is created from GetType() with the ()V signature instead of from class_ref.
				if (GetType () != typeof (UnityAds)) {
					// TransferLocalRef makes the wrapper take over the new local reference, so the
					// reference is not deleted here.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: StartCreateInstance allocates the Java
					// object, and FinishCreateInstance then runs its ()V constructor on the handle
					// just set.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact UnityAds type reaches this point, so the constructor ID is taken
				// from class_ref itself and cached for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The constructor runs only after SetHandle, so the wrapper already owns the
				// handle if the Java constructor throws.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Read through getDebugMode and written through setDebugMode.
		/// </summary>
		static IntPtr id_getDebugMode;
		static IntPtr id_setDebugMode_Z;
		/// <summary>
		/// Static property backed by the Java getDebugMode and setDebugMode pair. The getter and
		/// setter each cache their own method ID, so the first read and the first write each pay
		/// for one lookup.
		/// </summary>
		public unsafe static bool DebugMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='getDebugMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDebugMode", "()Z", "GetGetDebugModeHandler")]
			get {
				// Method IDs stay valid while the class is loaded. Each is looked up once when the
				// field is still zero, and afterwards it is read from the static field.
				if (id_getDebugMode == IntPtr.Zero)
					id_getDebugMode = JNIEnv.GetStaticMethodID (class_ref, "getDebugMode", "()Z");
				try {
					// The Java boolean comes back through CallStaticBooleanMethod as a C# bool.
					// Nothing is cached, so each read makes a fresh Java call.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getDebugMode);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='setDebugMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setDebugMode", "(Z)V", "GetSetDebugMode_ZHandler")]
			set {
				// The setter uses its own ID field because setDebugMode has the signature (Z)V,
				// which differs from getDebugMode's ()Z.
				if (id_setDebugMode_Z == IntPtr.Zero)
					id_setDebugMode_Z = JNIEnv.GetStaticMethodID (class_ref, "setDebugMode", "(Z)V");
				try {
					// Allocates one JValue slot for the single boolean argument. stackalloc keeps
					// it on the stack for the length of the call, so nothing needs freeing
					// afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The (Z)V signature makes Java read slot 0 as a boolean and return nothing.
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setDebugMode_Z, __args);
				} finally {
				}
			}
		}

		static IntPtr id_isInitialized;
		/// <summary>
		/// Asks Java on every read; the answer is not cached here. For example, reading before and
		/// after a call to Initialize makes two separate Java calls.
		/// </summary>
		public unsafe static bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='isInitialized' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				// Same lazy ID lookup as DebugMode, keyed on the Java name isInitialized with
				// signature ()Z.
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetStaticMethodID (class_ref, "isInitialized", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isInitialized);
				} finally {
				}
			}
		}

		static IntPtr id_isReady;
		/// <summary>
		/// Binds the no-argument isReady overload. The overload that takes a String shares the Java
		/// name but has a different signature, and is exposed separately as IsPlacementReady with
		/// its own ID field.
		/// </summary>
		public unsafe static bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='isReady' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetStaticMethodID (class_ref, "isReady", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isReady);
				} finally {
				}
			}
		}

		static IntPtr id_isSupported;
		/// <summary>
		/// Like IsInitialized, each read is a fresh static call and the result is never stored.
		/// </summary>
		public unsafe static bool IsSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='isSupported' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSupported", "()Z", "GetIsSupportedHandler")]
			get {
				if (id_isSupported == IntPtr.Zero)
					id_isSupported = JNIEnv.GetStaticMethodID (class_ref, "isSupported", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSupported);
				} finally {
				}
			}
		}

		static IntPtr id_getListener;
		static IntPtr id_setListener_Lcom_unity3d_ads_IUnityAdsListener_;
		/// <summary>
		/// Get-only. In this class, the only members that hand a listener to Java are the
		/// Initialize overloads.
		/// </summary>
		public unsafe static global::Com.Unity3d.Ads.IUnityAdsListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='getListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getListener", "()Lcom/unity3d/ads/IUnityAdsListener;", "GetGetListenerHandler")]
			get {
				// The return type in the signature must match the Java declaration exactly, or
				// GetStaticMethodID finds no method.
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetStaticMethodID (class_ref, "getListener", "()Lcom/unity3d/ads/IUnityAdsListener;");
				try {
					// GetObject takes over the returned local reference and wraps it as an
					// IUnityAdsListener; a null Java result yields null. When the Java object is
					// not a managed implementation, the wrapper comes from the invoker type named
					// in the interface's Register attribute.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IUnityAdsListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getListener), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getVersion;
		/// <summary>
		/// Returns the Java String result as a managed string, fetched on every read.
		/// </summary>
		public unsafe static string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='getVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetStaticMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				try {
					// GetString copies the Java characters into a managed string. With
					// TransferLocalRef it also releases the returned local reference.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID of the no-argument getPlacementState. It is kept apart from
		/// id_getPlacementState_Ljava_lang_String_ because JNI looks methods up by exact signature.
		/// </summary>
		static IntPtr id_getPlacementState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='getPlacementState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlacementState", "()Lcom/unity3d/ads/UnityAds$PlacementState;", "")]
		public unsafe static global::Com.Unity3d.Ads.UnityAds.PlacementState GetPlacementState ()
		{
			if (id_getPlacementState == IntPtr.Zero)
				id_getPlacementState = JNIEnv.GetStaticMethodID (class_ref, "getPlacementState", "()Lcom/unity3d/ads/UnityAds$PlacementState;");
			try {
				// Wraps the returned Java enum value as a PlacementState, taking over its local
				// reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPlacementState), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for getPlacementState(String), the overload that takes a placement name.
		/// </summary>
		static IntPtr id_getPlacementState_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='getPlacementState' and count(parameter)=1]"
		[global::Android.Runtime.Register ("getPlacementState", "(Ljava/lang/String;)Lcom/unity3d/ads/UnityAds$PlacementState;", "")]
		public unsafe static global::Com.Unity3d.Ads.UnityAds.PlacementState GetPlacementState (string p0)
		{
			if (id_getPlacementState_Ljava_lang_String_ == IntPtr.Zero)
				id_getPlacementState_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPlacementState", "(Ljava/lang/String;)Lcom/unity3d/ads/UnityAds$PlacementState;");
			// The managed string becomes a Java String local reference before the call. The
			// finally block deletes it even if the call throws, so repeated calls do not pile up
			// local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// A JValue built from an IntPtr carries the object reference that the String
				// parameter in the signature expects.
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPlacementState_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The result has already been wrapped by the time this runs, so deleting native_p0
				// does not affect the returned PlacementState.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the three-argument initialize. The four-argument overload has its own
		/// field because the signatures differ only by the trailing Z.
		/// </summary>
		static IntPtr id_initialize_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_IUnityAdsListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.ads.IUnityAdsListener']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/IUnityAdsListener;)V", "")]
		public unsafe static void Initialize (global::Android.App.Activity p0, string p1, global::Com.Unity3d.Ads.IUnityAdsListener p2)
		{
			if (id_initialize_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_IUnityAdsListener_ == IntPtr.Zero)
				id_initialize_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_IUnityAdsListener_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/IUnityAdsListener;)V");
			// Only p1 needs converting and freeing. p0 and p2 are already Java-backed objects
			// whose references stay with their wrappers.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slot order must match (Activity, String, IUnityAdsListener), because Java
				// reads arguments by position.
				JValue* __args = stackalloc JValue [3];
				// Building a JValue from a Java-backed object passes that object's handle.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The call returns void, so nothing comes back to wrap; only native_p1 is cleaned
				// up afterwards.
				JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_IUnityAdsListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for the four-argument initialize, which adds a trailing boolean, the Z at the
		/// end of its signature.
		/// </summary>
		static IntPtr id_initialize_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_IUnityAdsListener_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.ads.IUnityAdsListener'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/IUnityAdsListener;Z)V", "")]
		public unsafe static void Initialize (global::Android.App.Activity p0, string p1, global::Com.Unity3d.Ads.IUnityAdsListener p2, bool p3)
		{
			if (id_initialize_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_IUnityAdsListener_Z == IntPtr.Zero)
				id_initialize_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_IUnityAdsListener_Z = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/IUnityAdsListener;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots, in order: the Activity handle, the Java string from p1, the listener
				// handle, and the bool p3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The bool JValue matches the Z in the signature. Putting it in any other slot
				// would break the argument mapping.
				__args [3] = new JValue (p3);
				JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_IUnityAdsListener_Z, __args);
			} finally {
				// Frees the Java string made from p1, as in the three-argument overload.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for isReady(String). id_isReady holds the no-argument overload, and mixing the
		/// two up would call the wrong Java method.
		/// </summary>
		static IntPtr id_isReady_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isReady", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool IsPlacementReady (string p0)
		{
			if (id_isReady_Ljava_lang_String_ == IntPtr.Zero)
				id_isReady_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isReady", "(Ljava/lang/String;)Z");
			// The placement name p0 is turned into a Java string, which lives only until the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Returns Java's answer for the named placement. native_p0 is still freed by the
				// finally block after the value is computed.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isReady_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for show(Activity).
		/// </summary>
		static IntPtr id_show_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;)V", "")]
		public unsafe static void Show (global::Android.App.Activity p0)
		{
			// This overload creates no Java string, so there is no local reference to free and the
			// call needs no try/finally.
			if (id_show_Landroid_app_Activity_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_show_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Method ID for show(Activity, String). Its string is converted and freed the same way as
		/// in the other string overloads.
		/// </summary>
		static IntPtr id_show_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe static void Show (global::Android.App.Activity p0, string p1)
		{
			if (id_show_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/app/Activity;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots: the Activity handle first, then the Java string made from p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_show_Landroid_app_Activity_Ljava_lang_String_, __args);
			} finally {
				// Runs whether or not show throws, so the Java string never outlives the call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Creates an IUnityAdsListenerImplementor bound to this instance.
		/// </summary>
		IUnityAdsListenerImplementor __CreateIUnityAdsListenerImplementor ()
		{
			return new IUnityAdsListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.FinishState']"
		[global::Android.Runtime.Register ("com/unity3d/ads/UnityAds$FinishState", DoNotGenerateAcw=true)]
		public sealed class FinishState : global::Java.Lang.Enum {

			/// <summary>
			/// Each constant is read from its Java static field on every access. Only the field ID
			/// is cached, never the value.
			/// </summary>
			static IntPtr COMPLETED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.FinishState']/field[@name='COMPLETED']"
			[global::Android.Runtime.Register ("COMPLETED")]
			public static global::Com.Unity3d.Ads.UnityAds.FinishState Completed {
				get {
					// Inside this nested class, class_ref means FinishState's own property, which
					// hides the outer UnityAds one. The field is therefore found on
					// UnityAds$FinishState.
					if (COMPLETED_jfieldId == IntPtr.Zero)
						COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPLETED", "Lcom/unity3d/ads/UnityAds$FinishState;");
					// GetStaticObjectField returns a new local reference, which GetObject then
					// takes over through TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COMPLETED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.FinishState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup as Completed, but for the ERROR field and its own ID cache.
			/// </summary>
			static IntPtr ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.FinishState']/field[@name='ERROR']"
			[global::Android.Runtime.Register ("ERROR")]
			public static global::Com.Unity3d.Ads.UnityAds.FinishState Error {
				get {
					if (ERROR_jfieldId == IntPtr.Zero)
						ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/unity3d/ads/UnityAds$FinishState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.FinishState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Last FinishState constant, read the same way through SKIPPED_jfieldId.
			/// </summary>
			static IntPtr SKIPPED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.FinishState']/field[@name='SKIPPED']"
			[global::Android.Runtime.Register ("SKIPPED")]
			public static global::Com.Unity3d.Ads.UnityAds.FinishState Skipped {
				get {
					if (SKIPPED_jfieldId == IntPtr.Zero)
						SKIPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SKIPPED", "Lcom/unity3d/ads/UnityAds$FinishState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SKIPPED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.FinishState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// FinishState's own cache for values(). It is separate from the fields with the same
			/// name in the other nested enums.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.FinishState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/ads/UnityAds$FinishState;", "")]
			public static new global::Com.Unity3d.Ads.UnityAds.FinishState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/unity3d/ads/UnityAds$FinishState;");
				try {
					// JNIEnv.GetArray copies the returned Java array into a managed array of
					// FinishState wrappers. The cast is needed because GetArray returns a general
					// Array.
					return (global::Com.Unity3d.Ads.UnityAds.FinishState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Ads.UnityAds.FinishState));
				} finally {
				}
			}

			/// <summary>
			/// Each nested enum keeps its own class handle, filled in on the first access to its
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ in UnityAds$FinishState is how JNI names a nested Java class.
					return JNIEnv.FindClass ("com/unity3d/ads/UnityAds$FinishState", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the nested enum's Java class and managed
			/// type to the base, not those of UnityAds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FinishState); }
			}

			/// <summary>
			/// Internal: FinishState values are obtained from the static properties, from Values(),
			/// or by wrapping returned references, not through a public constructor.
			/// </summary>
			internal FinishState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.PlacementState']"
		[global::Android.Runtime.Register ("com/unity3d/ads/UnityAds$PlacementState", DoNotGenerateAcw=true)]
		public sealed class PlacementState : global::Java.Lang.Enum {

			/// <summary>
			/// Each PlacementState constant follows the FinishState pattern, reading
			/// UnityAds$PlacementState fields through this class's own class_ref.
			/// </summary>
			static IntPtr DISABLED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.PlacementState']/field[@name='DISABLED']"
			[global::Android.Runtime.Register ("DISABLED")]
			public static global::Com.Unity3d.Ads.UnityAds.PlacementState Disabled {
				get {
					if (DISABLED_jfieldId == IntPtr.Zero)
						DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLED", "Lcom/unity3d/ads/UnityAds$PlacementState;");
					// The field ID is cached but the value is fetched fresh, so reading Disabled
					// twice makes two JNI field reads.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISABLED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The JNI lookup uses the Java spelling NOT_AVAILABLE; only the managed property name
			/// differs.
			/// </summary>
			static IntPtr NOT_AVAILABLE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.PlacementState']/field[@name='NOT_AVAILABLE']"
			[global::Android.Runtime.Register ("NOT_AVAILABLE")]
			public static global::Com.Unity3d.Ads.UnityAds.PlacementState NotAvailable {
				get {
					if (NOT_AVAILABLE_jfieldId == IntPtr.Zero)
						NOT_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_AVAILABLE", "Lcom/unity3d/ads/UnityAds$PlacementState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_AVAILABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads NO_FILL with the same cached-ID, fresh-value pattern.
			/// </summary>
			static IntPtr NO_FILL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.PlacementState']/field[@name='NO_FILL']"
			[global::Android.Runtime.Register ("NO_FILL")]
			public static global::Com.Unity3d.Ads.UnityAds.PlacementState NoFill {
				get {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/unity3d/ads/UnityAds$PlacementState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_FILL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is a PlacementState constant. It is separate from the IsReady boolean on
			/// UnityAds, which makes its own Java call.
			/// </summary>
			static IntPtr READY_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.PlacementState']/field[@name='READY']"
			[global::Android.Runtime.Register ("READY")]
			public static global::Com.Unity3d.Ads.UnityAds.PlacementState Ready {
				get {
					if (READY_jfieldId == IntPtr.Zero)
						READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READY", "Lcom/unity3d/ads/UnityAds$PlacementState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads WAITING the same way, with its own cached field ID.
			/// </summary>
			static IntPtr WAITING_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.PlacementState']/field[@name='WAITING']"
			[global::Android.Runtime.Register ("WAITING")]
			public static global::Com.Unity3d.Ads.UnityAds.PlacementState Waiting {
				get {
					if (WAITING_jfieldId == IntPtr.Zero)
						WAITING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WAITING", "Lcom/unity3d/ads/UnityAds$PlacementState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WAITING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.PlacementState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/ads/UnityAds$PlacementState;", "")]
			public static new global::Com.Unity3d.Ads.UnityAds.PlacementState[] Values ()
			{
				// Same values() pattern as FinishState, here producing PlacementState wrappers.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/unity3d/ads/UnityAds$PlacementState;");
				try {
					return (global::Com.Unity3d.Ads.UnityAds.PlacementState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Ads.UnityAds.PlacementState));
				} finally {
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Looked up on first use into PlacementState's own java_class_handle, separate
					// from the FinishState and UnityAdsError handles.
					return JNIEnv.FindClass ("com/unity3d/ads/UnityAds$PlacementState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlacementState); }
			}

			/// <summary>
			/// Internal, like FinishState's: values come from the constants, Values() or wrapped
			/// references.
			/// </summary>
			internal PlacementState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']"
		[global::Android.Runtime.Register ("com/unity3d/ads/UnityAds$UnityAdsError", DoNotGenerateAcw=true)]
		public sealed class UnityAdsError : global::Java.Lang.Enum {

			/// <summary>
			/// The error constants below each pair a lazily cached field ID with a fresh static
			/// field read. Their type is the one taken as the first argument of
			/// IUnityAdsListener.OnUnityAdsError.
			/// </summary>
			static IntPtr AD_BLOCKER_DETECTED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='AD_BLOCKER_DETECTED']"
			[global::Android.Runtime.Register ("AD_BLOCKER_DETECTED")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError AdBlockerDetected {
				get {
					if (AD_BLOCKER_DETECTED_jfieldId == IntPtr.Zero)
						AD_BLOCKER_DETECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_BLOCKER_DETECTED", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					// GetObject with TransferLocalRef takes over the field's local reference once
					// wrapped; a null field value yields null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_BLOCKER_DETECTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DEVICE_ID_ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='DEVICE_ID_ERROR']"
			[global::Android.Runtime.Register ("DEVICE_ID_ERROR")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError DeviceIdError {
				get {
					if (DEVICE_ID_ERROR_jfieldId == IntPtr.Zero)
						DEVICE_ID_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_ERROR", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FILE_IO_ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='FILE_IO_ERROR']"
			[global::Android.Runtime.Register ("FILE_IO_ERROR")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError FileIoError {
				get {
					if (FILE_IO_ERROR_jfieldId == IntPtr.Zero)
						FILE_IO_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILE_IO_ERROR", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FILE_IO_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INITIALIZE_FAILED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='INITIALIZE_FAILED']"
			[global::Android.Runtime.Register ("INITIALIZE_FAILED")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError InitializeFailed {
				get {
					if (INITIALIZE_FAILED_jfieldId == IntPtr.Zero)
						INITIALIZE_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALIZE_FAILED", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITIALIZE_FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// INIT_SANITY_CHECK_FAIL and INITIALIZE_FAILED are different Java fields, each with
			/// its own cached ID, despite their similar names.
			/// </summary>
			static IntPtr INIT_SANITY_CHECK_FAIL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='INIT_SANITY_CHECK_FAIL']"
			[global::Android.Runtime.Register ("INIT_SANITY_CHECK_FAIL")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError InitSanityCheckFail {
				get {
					if (INIT_SANITY_CHECK_FAIL_jfieldId == IntPtr.Zero)
						INIT_SANITY_CHECK_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INIT_SANITY_CHECK_FAIL", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INIT_SANITY_CHECK_FAIL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Each getter must pass the field's own ID variable. Pairing a name with the wrong ID
			/// would return a different constant without any error.
			/// </summary>
			static IntPtr INTERNAL_ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='INTERNAL_ERROR']"
			[global::Android.Runtime.Register ("INTERNAL_ERROR")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError InternalError {
				get {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INVALID_ARGUMENT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='INVALID_ARGUMENT']"
			[global::Android.Runtime.Register ("INVALID_ARGUMENT")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError InvalidArgument {
				get {
					if (INVALID_ARGUMENT_jfieldId == IntPtr.Zero)
						INVALID_ARGUMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_ARGUMENT", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_ARGUMENT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NOT_INITIALIZED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='NOT_INITIALIZED']"
			[global::Android.Runtime.Register ("NOT_INITIALIZED")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError NotInitialized {
				get {
					if (NOT_INITIALIZED_jfieldId == IntPtr.Zero)
						NOT_INITIALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_INITIALIZED", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_INITIALIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SHOW_ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='SHOW_ERROR']"
			[global::Android.Runtime.Register ("SHOW_ERROR")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError ShowError {
				get {
					if (SHOW_ERROR_jfieldId == IntPtr.Zero)
						SHOW_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_ERROR", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHOW_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_PLAYER_ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/field[@name='VIDEO_PLAYER_ERROR']"
			[global::Android.Runtime.Register ("VIDEO_PLAYER_ERROR")]
			public static global::Com.Unity3d.Ads.UnityAds.UnityAdsError VideoPlayerError {
				get {
					if (VIDEO_PLAYER_ERROR_jfieldId == IntPtr.Zero)
						VIDEO_PLAYER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_PLAYER_ERROR", "Lcom/unity3d/ads/UnityAds$UnityAdsError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_PLAYER_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='UnityAds.UnityAdsError']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/ads/UnityAds$UnityAdsError;", "")]
			public static new global::Com.Unity3d.Ads.UnityAds.UnityAdsError[] Values ()
			{
				// values() of UnityAds$UnityAdsError, turned into a managed array the same way as
				// in the other two enums.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/unity3d/ads/UnityAds$UnityAdsError;");
				try {
					return (global::Com.Unity3d.Ads.UnityAds.UnityAdsError[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Ads.UnityAds.UnityAdsError));
				} finally {
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// UnityAdsError's own class handle, found through its $-separated nested name.
					return JNIEnv.FindClass ("com/unity3d/ads/UnityAds$UnityAdsError", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UnityAdsError); }
			}

			/// <summary>
			/// Internal, so error values come from the constants, Values() or the listener callback
			/// rather than from new instances.
			/// </summary>
			internal UnityAdsError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}

namespace Java.Interop {
	/// <summary>
	/// Lets the type manager map Java class names under com/unity3d/ads/device to managed types on
	/// demand.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Registers one package prefix together with one lookup converter. The two arrays are
		/// paired by index, so a new package needs an entry in both, at the same position.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new [] { "com/unity3d/ads/device" },
					new Converter <string, Type> [] { lookup_com_unity3d_ads_device_package });
		}
		/// <summary>
		/// Returns null when the Java name has no mapping. Otherwise it resolves the managed name
		/// with Type.GetType, which, for a name without an assembly, searches only the calling
		/// assembly and the core library.
		/// </summary>
		private static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}

		/// <summary>
		/// Built on the first lookup and reused by every later one.
		/// </summary>
		static string[] package_com_unity3d_ads_device_mappings;
		static Type lookup_com_unity3d_ads_device_package (string klass)
		{
			if (package_com_unity3d_ads_device_mappings == null) {
				// Each entry joins a Java name and a managed name with a colon. $ separates nested
				// Java classes and / separates nested managed types.
				package_com_unity3d_ads_device_mappings = new string[]{
						"com/unity3d/ads/device/AdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder:Com.Unity3d.Ads.Device.AdvertisingId/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder",
						"com/unity3d/ads/device/AdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder$GoogleAdvertisingInfoImplementation:Com.Unity3d.Ads.Device.AdvertisingId/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder/GoogleAdvertisingInfoImplementation"
					};
			}
			// Passes the cached table and the requested class name to Lookup, which returns null
			// for classes not listed.
			return Lookup (package_com_unity3d_ads_device_mappings, klass);
		}
		static global::System.Converter<string, global::System.Type> e;
	}
}
