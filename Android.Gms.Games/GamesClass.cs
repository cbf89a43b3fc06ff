/*
 * Gives .NET code the static Achievements, Events and Leaderboards entry points of the Java Games
 * class. Each property resolves its static field ID once, reads the field from the class on every
 * access, and wraps the returned object as the matching interface. The Java class itself is
 * resolved lazily through class_ref.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games {

	/// <c>com/google/android/gms/games/Games</c>: hands a game the service's Java objects.
	[global::Android.Runtime.Register ("com/google/android/gms/games/Games", DoNotGenerateAcw=true)]
	public sealed partial class GamesClass : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload caches the class in java_class_handle on first use, so later
				// reads reuse it.
				return JNIEnv.FindClass ("com/google/android/gms/games/Games", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (GamesClass); }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Games reference.
		/// </summary>
		internal GamesClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr Achievements_jfieldId;
		[Register ("Achievements")]
		public static global::Android.Gms.Games.Achievement.IAchievements Achievements {
			get {
				// Only the field ID is cached; the field's value is read again on every access.
				if (Achievements_jfieldId == IntPtr.Zero)
					Achievements_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Achievements", "Lcom/google/android/gms/games/achievement/Achievements;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Achievements_jfieldId);
				// The local reference from GetStaticObjectField passes to the wrapper through
				// TransferLocalRef, so this getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Events_jfieldId;
		[Register ("Events")]
		public static global::Android.Gms.Games.Event.IEvents Events {
			get {
				if (Events_jfieldId == IntPtr.Zero)
					Events_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Events", "Lcom/google/android/gms/games/event/Events;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Events_jfieldId);
				// Same steps as Achievements, with the Java Events field wrapped as IEvents.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvents> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Leaderboards_jfieldId;
		[Register ("Leaderboards")]
		public static global::Android.Gms.Games.LeaderBoard.ILeaderboards Leaderboards {
			get {
				if (Leaderboards_jfieldId == IntPtr.Zero)
					Leaderboards_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Leaderboards", "Lcom/google/android/gms/games/leaderboard/Leaderboards;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Leaderboards_jfieldId);
				// Same steps again, for the Leaderboards field wrapped as ILeaderboards.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.LeaderBoard.ILeaderboards> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
