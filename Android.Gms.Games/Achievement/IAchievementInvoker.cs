/*
 * Wraps a Java Achievement object that has no .NET class of its own, so the three IAchievement
 * getters can be served by JNI calls. The constructor checks the Java type, then holds the
 * object's runtime class as a global reference. Every getter looks up its method ID against that
 * class once per instance and calls it on the handle. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Achievement {

	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievement", DoNotGenerateAcw=true)]
	internal partial class IAchievementInvoker : global::Java.Lang.Object, IAchievement {

		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/achievement/Achievement");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAchievementInvoker); }
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before any wrapper is built. The class is promoted to a
		/// global reference because the local one from GetObjectClass is only valid for the current
		/// JNI frame.
		/// </summary>
		public IAchievementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IAchievement GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAchievement> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.achievement.Achievement"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after release so a second Dispose does not delete the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr id_getAchievementId;
		public unsafe string AchievementId {
			get {
				if (id_getAchievementId == IntPtr.Zero)
					id_getAchievementId = JNIEnv.GetMethodID (class_ref, "getAchievementId", "()Ljava/lang/String;");
				// GetString converts the Java string and takes over its local reference through
				// TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAchievementId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCurrentSteps;
		public unsafe int CurrentSteps {
			get {
				if (id_getCurrentSteps == IntPtr.Zero)
					id_getCurrentSteps = JNIEnv.GetMethodID (class_ref, "getCurrentSteps", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentSteps);
			}
		}

		IntPtr id_getState;
		public unsafe int State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getState);
			}
		}

	}
}
