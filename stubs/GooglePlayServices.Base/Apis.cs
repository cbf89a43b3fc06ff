// Stand-in of the services' base library types that the games binding names (no such package is
// served here): only their shape for now.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis {
	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public class GoogleApiClient : Java.Lang.Object { }

	[Register ("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
	public class PendingResult : Java.Lang.Object {
		protected PendingResult (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/gms/common/api/Result", "", "")]
	public interface IResult : IJavaObject { }

	[Register ("com/google/android/gms/common/api/Releasable", "", "")]
	public interface IReleasable : IJavaObject { }
}

namespace Android.Gms.Common.Data {
	[Register ("com/google/android/gms/common/data/Freezable", "", "")]
	public interface IFreezable : IJavaObject { }
}
