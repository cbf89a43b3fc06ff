/*
 * Wraps a Java object that implements the leaderboard variant interface so .NET code can read its
 * values through JNI. The constructor first checks the handle's Java type, then keeps a global
 * reference to the object's concrete class. Each property getter looks up its Java method on that
 * class the first time it is read, caches the method ID in its own instance field, and calls the
 * method on the wrapped handle. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.LeaderBoard {

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/LeaderboardVariant", DoNotGenerateAcw=true)]
	internal partial class ILeaderboardVariantInvoker : global::Java.Lang.Object, ILeaderboardVariant {

		/// <summary>
		/// Global reference to the wrapped object's own Java class rather than the interface; every
		/// method ID below is resolved against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/leaderboard/LeaderboardVariant");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILeaderboardVariantInvoker); }
		}

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so a handle of the wrong Java
		/// type throws InvalidCastException before the base class takes the handle.
		/// </summary>
		public ILeaderboardVariantInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that does not outlive the current JNI
			// frame, so it is promoted to a global reference and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new ILeaderboardVariant GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILeaderboardVariant> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs before any instance exists; it returns the handle unchanged when
		/// the instance-of check passes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.leaderboard.LeaderboardVariant"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after the delete so a repeated Dispose skips it; the base class is
		/// disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Zero means the method ID has not been looked up yet; the first read of Collection
		/// resolves it and later reads reuse it. "()I" means no arguments and an int result.
		/// </summary>
		IntPtr id_getCollection;
		public unsafe int Collection {
			get {
				if (id_getCollection == IntPtr.Zero)
					id_getCollection = JNIEnv.GetMethodID (class_ref, "getCollection", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getCollection);
			}
		}

		IntPtr id_getDisplayPlayerRank;
		public unsafe string DisplayPlayerRank {
			get {
				if (id_getDisplayPlayerRank == IntPtr.Zero)
					id_getDisplayPlayerRank = JNIEnv.GetMethodID (class_ref, "getDisplayPlayerRank", "()Ljava/lang/String;");
				// The Java string comes back as a local reference; TransferLocalRef lets GetString
				// convert it and release that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDisplayPlayerRank), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDisplayPlayerScore;
		public unsafe string DisplayPlayerScore {
			get {
				if (id_getDisplayPlayerScore == IntPtr.Zero)
					id_getDisplayPlayerScore = JNIEnv.GetMethodID (class_ref, "getDisplayPlayerScore", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDisplayPlayerScore), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_hasPlayerInfo;
		public unsafe bool HasPlayerInfo {
			get {
				if (id_hasPlayerInfo == IntPtr.Zero)
					id_hasPlayerInfo = JNIEnv.GetMethodID (class_ref, "hasPlayerInfo", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_hasPlayerInfo);
			}
		}

		/// <summary>
		/// "()J" is a Java long result, read with CallLongMethod into a C# long; PlayerRank and
		/// RawPlayerScore follow the same pattern.
		/// </summary>
		IntPtr id_getNumScores;
		public unsafe long NumScores {
			get {
				if (id_getNumScores == IntPtr.Zero)
					id_getNumScores = JNIEnv.GetMethodID (class_ref, "getNumScores", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getNumScores);
			}
		}

		IntPtr id_getPlayerRank;
		public unsafe long PlayerRank {
			get {
				if (id_getPlayerRank == IntPtr.Zero)
					id_getPlayerRank = JNIEnv.GetMethodID (class_ref, "getPlayerRank", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getPlayerRank);
			}
		}

		IntPtr id_getPlayerScoreTag;
		public unsafe string PlayerScoreTag {
			get {
				if (id_getPlayerScoreTag == IntPtr.Zero)
					id_getPlayerScoreTag = JNIEnv.GetMethodID (class_ref, "getPlayerScoreTag", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPlayerScoreTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getRawPlayerScore;
		public unsafe long RawPlayerScore {
			get {
				if (id_getRawPlayerScore == IntPtr.Zero)
					id_getRawPlayerScore = JNIEnv.GetMethodID (class_ref, "getRawPlayerScore", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getRawPlayerScore);
			}
		}

		IntPtr id_getTimeSpan;
		public unsafe int TimeSpan {
			get {
				if (id_getTimeSpan == IntPtr.Zero)
					id_getTimeSpan = JNIEnv.GetMethodID (class_ref, "getTimeSpan", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getTimeSpan);
			}
		}

	}
}
