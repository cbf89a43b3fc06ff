/*
 * Wraps a Java Leaderboard so the ILeaderboard id and variant list can be read over JNI. The
 * constructor type-checks the handle and keeps the runtime class as a global reference. The
 * getters resolve method IDs once per instance against that class, and Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.LeaderBoard {

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboard", DoNotGenerateAcw=true)]
	internal partial class ILeaderboardInvoker : global::Java.Lang.Object, ILeaderboard {

		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/leaderboard/Leaderboard");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILeaderboardInvoker); }
		}

		/// <summary>
		/// Validate runs first, so a handle that is not a Leaderboard throws InvalidCastException
		/// and no wrapper is built.
		/// </summary>
		public ILeaderboardInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new ILeaderboard GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILeaderboard> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.leaderboard.Leaderboard"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released once and then zeroed, so a repeated Dispose does
			// nothing here.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr id_getLeaderboardId;
		public unsafe string LeaderboardId {
			get {
				if (id_getLeaderboardId == IntPtr.Zero)
					id_getLeaderboardId = JNIEnv.GetMethodID (class_ref, "getLeaderboardId", "()Ljava/lang/String;");
				// GetString converts the Java string and takes over its local reference through
				// TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLeaderboardId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getVariants;
		public unsafe global::System.Collections.Generic.IList<global::Android.Gms.Games.LeaderBoard.ILeaderboardVariant> Variants {
			get {
				if (id_getVariants == IntPtr.Zero)
					id_getVariants = JNIEnv.GetMethodID (class_ref, "getVariants", "()Ljava/util/ArrayList;");
				// FromJniHandle wraps the returned ArrayList handle as an IList of
				// ILeaderboardVariant and takes over its local reference; each read of Variants
				// calls getVariants again.
				return global::Android.Runtime.JavaList<global::Android.Gms.Games.LeaderBoard.ILeaderboardVariant>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getVariants), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
