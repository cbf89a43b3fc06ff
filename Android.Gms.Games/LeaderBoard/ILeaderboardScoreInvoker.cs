/*
 * Wraps a Java LeaderboardScore so the four ILeaderboardScore getters can be read over JNI. Like
 * the other invokers here, it checks the handle's Java type in the constructor and holds a global
 * reference to the runtime class until Dispose. Each getter's method ID is looked up once per
 * instance before it is called on the wrapped handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.LeaderBoard {

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/LeaderboardScore", DoNotGenerateAcw=true)]
	internal partial class ILeaderboardScoreInvoker : global::Java.Lang.Object, ILeaderboardScore {

		/// <summary>
		/// Runtime class of the wrapped object, held as a global reference; all four method IDs are
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/leaderboard/LeaderboardScore");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILeaderboardScoreInvoker); }
		}

		/// <summary>
		/// Validate is evaluated before the base constructor, so a handle that is not a
		/// LeaderboardScore throws InvalidCastException and no wrapper is built.
		/// </summary>
		public ILeaderboardScoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new ILeaderboardScore GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILeaderboardScore> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.leaderboard.LeaderboardScore"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only when present and zeroed afterwards, so a second
			// Dispose does not delete it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr id_getRank;
		public unsafe long Rank {
			get {
				if (id_getRank == IntPtr.Zero)
					id_getRank = JNIEnv.GetMethodID (class_ref, "getRank", "()J");
				// CallLongMethod returns the Java long by value; no reference is created, so
				// nothing needs releasing.
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getRank);
			}
		}

		IntPtr id_getRawScore;
		public unsafe long RawScore {
			get {
				if (id_getRawScore == IntPtr.Zero)
					id_getRawScore = JNIEnv.GetMethodID (class_ref, "getRawScore", "()J");
				// Same steps as Rank, calling getRawScore instead.
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getRawScore);
			}
		}

		IntPtr id_getScoreHolderDisplayName;
		public unsafe string ScoreHolderDisplayName {
			get {
				if (id_getScoreHolderDisplayName == IntPtr.Zero)
					id_getScoreHolderDisplayName = JNIEnv.GetMethodID (class_ref, "getScoreHolderDisplayName", "()Ljava/lang/String;");
				// GetString converts the returned Java string and takes over its local reference
				// through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScoreHolderDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getScoreTag;
		public unsafe string ScoreTag {
			get {
				if (id_getScoreTag == IntPtr.Zero)
					id_getScoreTag = JNIEnv.GetMethodID (class_ref, "getScoreTag", "()Ljava/lang/String;");
				// Same conversion as ScoreHolderDisplayName, calling getScoreTag instead.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScoreTag), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
