/*
 * Wraps a Java Achievements.LoadAchievementsResult so its achievement buffer can be read from
 * .NET. It follows the same invoker lifecycle as the other wrappers: a Java type check on
 * construction, a global reference to the runtime class, per-instance method ID caching, and
 * release of that reference in Dispose.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Achievement {

	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievements$LoadAchievementsResult", DoNotGenerateAcw=true)]
	internal partial class IAchievementsLoadAchievementsResultInvoker : global::Java.Lang.Object, IAchievementsLoadAchievementsResult {

		IntPtr class_ref;

		/// <summary>
		/// The nested Java type uses '$' in its JNI name, while the Validate message uses the
		/// dotted form.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/achievement/Achievements$LoadAchievementsResult");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAchievementsLoadAchievementsResultInvoker); }
		}

		public IAchievementsLoadAchievementsResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The runtime class is held globally because the local reference from GetObjectClass
			// would not outlive the current JNI frame.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IAchievementsLoadAchievementsResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAchievementsLoadAchievementsResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.achievement.Achievements.LoadAchievementsResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr id_getAchievements;
		public unsafe global::Android.Gms.Games.Achievement.AchievementBuffer Achievements {
			get {
				if (id_getAchievements == IntPtr.Zero)
					id_getAchievements = JNIEnv.GetMethodID (class_ref, "getAchievements", "()Lcom/google/android/gms/games/achievement/AchievementBuffer;");
				// Each read calls getAchievements on the Java side again; the returned local
				// reference is taken over by the AchievementBuffer wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.AchievementBuffer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAchievements), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
