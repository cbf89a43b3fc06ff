// Stand-in of the services' base library types that the games binding names (no such package is
// served here). Their Java side is the games stand-in's (stubs/JavaSide/GamesService.cs).
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis {
	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public class GoogleApiClient : Java.Lang.Object { }

	[Register ("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
	public class PendingResult : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/common/api/PendingResult", ref java_class_handle); }
		}

		protected PendingResult (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static IntPtr id_await;
		/// <summary>Waits for the call to finish and gives its result.</summary>
		public IResult Await ()
		{
			if (id_await == IntPtr.Zero)
				id_await = JNIEnv.GetMethodID (class_ref, "await", "()Lcom/google/android/gms/common/api/Result;");
			return Java.Lang.Object.GetObject<IResult> (JNIEnv.CallObjectMethod (Handle, id_await), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("com/google/android/gms/common/api/Result", "", "Android.Gms.Common.Apis.IResultInvoker")]
	public interface IResult : IJavaObject { }

	/// <summary>Wraps a Java result that no binding names more closely.</summary>
	[Register ("com/google/android/gms/common/api/Result", DoNotGenerateAcw = true)]
	internal class IResultInvoker : Java.Lang.Object, IResult {
		public IResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/gms/common/api/Releasable", "", "")]
	public interface IReleasable : IJavaObject { }
}

namespace Android.Gms.Common.Data {
	[Register ("com/google/android/gms/common/data/Freezable", "", "")]
	public interface IFreezable : IJavaObject { }
}
