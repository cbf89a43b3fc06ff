/*
 * Wraps a Java load-scores result object and exposes its leaderboard and its score buffer as .NET
 * objects. The constructor validates the handle and keeps a global reference to the concrete Java
 * class for method lookups; each getter caches its method ID on first use, and Dispose releases
 * the class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.LeaderBoard {

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards$LoadScoresResult", DoNotGenerateAcw=true)]
	internal partial class ILeaderboardsLoadScoresResultInvoker : global::Java.Lang.Object, ILeaderboardsLoadScoresResult {

		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/leaderboard/Leaderboards$LoadScoresResult");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILeaderboardsLoadScoresResultInvoker); }
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of another Java type throws
		/// InvalidCastException before construction goes further.
		/// </summary>
		public ILeaderboardsLoadScoresResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new ILeaderboardsLoadScoresResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILeaderboardsLoadScoresResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.leaderboard.Leaderboards.LoadScoresResult"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a second Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Resolved on first read; the returned Java object is wrapped as ILeaderboard, and
		/// TransferLocalRef gives the wrapper ownership of its local reference.
		/// </summary>
		IntPtr id_getLeaderboard;
		public unsafe global::Android.Gms.Games.LeaderBoard.ILeaderboard Leaderboard {
			get {
				if (id_getLeaderboard == IntPtr.Zero)
					id_getLeaderboard = JNIEnv.GetMethodID (class_ref, "getLeaderboard", "()Lcom/google/android/gms/games/leaderboard/Leaderboard;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.LeaderBoard.ILeaderboard> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLeaderboard), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls getScores again and wraps whatever buffer the Java object returns at
		/// that moment.
		/// </summary>
		IntPtr id_getScores;
		public unsafe global::Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer Scores {
			get {
				if (id_getScores == IntPtr.Zero)
					id_getScores = JNIEnv.GetMethodID (class_ref, "getScores", "()Lcom/google/android/gms/games/leaderboard/LeaderboardScoreBuffer;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScores), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
