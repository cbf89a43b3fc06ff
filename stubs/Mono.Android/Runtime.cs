// Replacement of the Mono.Android surface that the bindings call (no Xamarin.Android runtime or
// Android device exists here). This first part only gives the types their shape so the bindings
// compile; the JNI work itself is not done yet and every JNIEnv call says so.
using System;

namespace Android.Runtime {

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct JValue {
		[System.Runtime.InteropServices.FieldOffset (0)] internal bool z;
		[System.Runtime.InteropServices.FieldOffset (0)] internal int i;
		[System.Runtime.InteropServices.FieldOffset (0)] internal long j;
		[System.Runtime.InteropServices.FieldOffset (0)] internal IntPtr l;
		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class JavaList<T> : Java.Lang.Object, System.Collections.Generic.IList<T> {
		JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static System.Collections.Generic.IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);
		public T this [int index] { get => throw JNIEnv.NotYet (); set => throw new NotSupportedException (); }
		public int Count => throw JNIEnv.NotYet ();
		public bool IsReadOnly => true;
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T[] array, int arrayIndex) { for (int i = 0; i < Count; i++) array [arrayIndex + i] = this [i]; }
		public System.Collections.Generic.IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();
		public int IndexOf (T item) { for (int i = 0; i < Count; i++) if (Equals (this [i], item)) return i; return -1; }
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
	}

	public static unsafe class JNIEnv {
		internal static Exception NotYet () => new NotImplementedException ("the JNI runtime stand-in does not run Java code yet");
		public static IntPtr FindClass (string name) => throw NotYet ();
		public static IntPtr FindClass (string name, ref IntPtr cached) => cached != IntPtr.Zero ? cached : (cached = FindClass (name));
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => throw NotYet ();
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string signature) => throw NotYet ();
		public static IntPtr GetStaticFieldID (IntPtr klass, string name, string signature) => throw NotYet ();
		public static IntPtr GetStaticObjectField (IntPtr klass, IntPtr fieldId) => throw NotYet ();
		public static IntPtr GetObjectClass (IntPtr handle) => throw NotYet ();
		public static string GetClassNameFromInstance (IntPtr handle) => throw NotYet ();
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => throw NotYet ();
		public static IntPtr NewGlobalRef (IntPtr handle) => throw NotYet ();
		public static void DeleteLocalRef (IntPtr handle) => throw NotYet ();
		public static void DeleteGlobalRef (IntPtr handle) => throw NotYet ();
		public static IntPtr ToLocalJniHandle (IJavaObject value) => throw NotYet ();
		public static IntPtr NewString (string text) => throw NotYet ();
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => throw NotYet ();
		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType) => throw NotYet ();
		public static IntPtr StartCreateInstance (string jniName, string signature) => throw NotYet ();
		public static IntPtr StartCreateInstance (Type type, string signature) => throw NotYet ();
		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr constructorId) => throw NotYet ();
		public static void FinishCreateInstance (IntPtr handle, string signature) => throw NotYet ();
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr constructorId) => throw NotYet ();
		public static void CallVoidMethod (IntPtr self, IntPtr methodId) => throw NotYet ();
		public static void CallVoidMethod (IntPtr self, IntPtr methodId, JValue* args) => throw NotYet ();
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr methodId) => throw NotYet ();
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr methodId, JValue* args) => throw NotYet ();
		public static void CallStaticVoidMethod (IntPtr klass, IntPtr methodId) => throw NotYet ();
		public static void CallStaticVoidMethod (IntPtr klass, IntPtr methodId, JValue* args) => throw NotYet ();
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr methodId) => throw NotYet ();
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr methodId, JValue* args) => throw NotYet ();
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr methodId) => throw NotYet ();
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr methodId, JValue* args) => throw NotYet ();
	}
}
