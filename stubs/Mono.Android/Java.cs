// Replacement of the Mono.Android surface (see Runtime.cs): the Java object model the bindings
// derive from, and the few framework classes that they name.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		public Object () { }
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}
		public IntPtr Handle { get; private set; }
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);
		protected void SetHandle (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => throw JNIEnv.NotYet ();
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);
		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) { Handle = IntPtr.Zero; }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Interop {
	public static class TypeManager {
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) => throw JNIEnv.NotYet ();
		public static string LookupTypeMapping (string[] mappings, string javaType) => throw JNIEnv.NotYet ();
	}
}

namespace Java.Util {
	[Register ("java/util/Map", DoNotGenerateAcw = true)]
	public interface IMap : IJavaObject { }
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		protected JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Java.Lang.Object { }
}

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
