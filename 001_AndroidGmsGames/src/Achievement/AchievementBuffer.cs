using System;
using Android.Runtime;

namespace Android.Gms.Games.Achievement {

	/// <c>com/google/android/gms/games/achievement/AchievementBuffer</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/AchievementBuffer", DoNotGenerateAcw=true)]
	public partial class AchievementBuffer : global::Java.Lang.Object {

		protected AchievementBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
