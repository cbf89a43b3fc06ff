/*
 * Exposes a Java achievement buffer to .NET through JNI, reading its element count and fetching
 * one achievement by index. Each member resolves its Java method ID on first use, keeps it in a
 * static field shared by all instances, and then calls the method on the wrapped object's handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Achievement {

	/// <c>com/google/android/gms/games/achievement/AchievementBuffer</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/AchievementBuffer", DoNotGenerateAcw=true)]
	public partial class AchievementBuffer : global::Java.Lang.Object {

		protected AchievementBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr java_class_handle;
		/// <summary>
		/// The ref overload of FindClass fills java_class_handle on first use, so later reads reuse
		/// the same class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/achievement/AchievementBuffer", ref java_class_handle);
			}
		}

		static IntPtr id_getCount;
		public unsafe int Count {
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getCount);
			}
		}

		static IntPtr id_get_I;
		public unsafe global::Android.Gms.Games.Achievement.IAchievement Get (int position)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lcom/google/android/gms/games/achievement/Achievement;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (position);
			// The achievement comes back as a local reference that the wrapper takes over through
			// TransferLocalRef, so this method does not delete it.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievement> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
