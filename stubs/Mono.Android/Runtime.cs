// Replacement of the Mono.Android surface that the bindings call (no Xamarin.Android runtime or
// Android device exists here): JNIEnv works on the in-process Java side of Jvm.cs.
using System;
using System.Collections.Generic;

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
		/// <summary>
		/// The delegate is returned unwrapped. Mono.Android wraps it so that a managed exception
		/// thrown in a callback is passed to its unhandled-exception handling, whereas here the
		/// exception goes straight to the Java-side caller.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>
	/// This JavaList is read-only, and every mutating member throws NotSupportedException, unlike
	/// Mono.Android's JavaList. Each indexer read also makes a fresh wrapper through GetObject.
	/// </summary>
	public class JavaList<T> : Java.Lang.Object, System.Collections.Generic.IList<T> {
		JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static System.Collections.Generic.IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);
		public T this [int index] { get {
				var item = (JavaObject) ((List<object>) Jvm.Deref (Handle).Value) [index];
				return typeof (T) == typeof (string) ? (T) (object) Jvm.GetString (item)
					: (T) (object) Java.Lang.Object.GetObject (Jvm.NewRef (item), JniHandleOwnership.TransferLocalRef, typeof (T));
			} set => throw new NotSupportedException (); }
		public int Count => ((List<object>) Jvm.Deref (Handle).Value).Count;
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
		static readonly List<(JavaClass klass, string name, string signature, bool isStatic)> ids = new List<(JavaClass, string, string, bool)> ();

		static JavaClass ClassOf (IntPtr klass) => (JavaClass) Jvm.Deref (klass).Value;

		public static IntPtr FindClass (string name) => Jvm.NewRef (JavaClass.Find (name).Object);
		public static IntPtr FindClass (string name, ref IntPtr cached) => cached != IntPtr.Zero ? cached : (cached = FindClass (name));

		static IntPtr Id (IntPtr klass, string name, string signature, bool isStatic, bool isField)
		{
			var c = ClassOf (klass);
			// A constructor id is handed out for any "<init>" signature, even one the class never
			// defined. Construct then finds no code and runs nothing, where JNI's GetMethodID
			// would fail.
			bool found = isField ? c.fields.ContainsKey (name + signature) : c.Declares (name + signature, isStatic) || name == "<init>";
			// Missing members throw managed MissingFieldException or MissingMethodException
			// carrying the Java error's name, where Mono.Android throws the Java.Lang error type
			// itself.
			if (!found)
				throw isField ? new MissingFieldException ("java.lang.NoSuchFieldError: " + c.Name + "." + name + " " + signature)
					: new MissingMethodException ("java.lang.NoSuchMethodError: " + c.Name + "." + name + signature);
			lock (ids) {
				ids.Add ((c, name, signature, isStatic));
				return new IntPtr (ids.Count);
			}
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Id (klass, name, signature, false, false);
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string signature) => Id (klass, name, signature, true, false);
		public static IntPtr GetStaticFieldID (IntPtr klass, string name, string signature) => Id (klass, name, signature, true, true);
		public static IntPtr GetStaticObjectField (IntPtr klass, IntPtr fieldId)
		{
			var id = ids [(int) fieldId - 1];
			return Jvm.NewRef ((JavaObject) id.klass.fields [id.name + id.signature]);
		}
		public static IntPtr GetObjectClass (IntPtr handle) => Jvm.NewRef (Jvm.Deref (handle).Class.Object);
		public static string GetClassNameFromInstance (IntPtr handle) => Jvm.Deref (handle).Class.Name.Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => Jvm.Deref (handle).Class.IsAssignableTo (ClassOf (klass));
		/// <summary>
		/// Local and global references share one handle table here, so NewGlobalRef, DeleteLocalRef
		/// and DeleteGlobalRef, and ToLocalJniHandle's result, are all the same kind of handle,
		/// unlike JNI, which keeps them apart.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => Jvm.NewRef (Jvm.Deref (handle));
		public static void DeleteLocalRef (IntPtr handle) => Jvm.DeleteRef (handle);
		public static void DeleteGlobalRef (IntPtr handle) => Jvm.DeleteRef (handle);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);
		public static IntPtr NewString (string text) => Jvm.NewRef (Jvm.NewString (text));
		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = Jvm.GetString (Jvm.Deref (handle));
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (handle);
			return text;
		}
		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var items = (object[]) Jvm.Deref (handle).Value;
			var array = Array.CreateInstance (elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
				array.SetValue (elementType == typeof (string) ? Jvm.GetString ((JavaObject) items [i])
						: Java.Lang.Object.GetObject (Jvm.NewRef ((JavaObject) items [i]), JniHandleOwnership.TransferLocalRef, elementType), i);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (handle);
			return array;
		}
		public static IntPtr NewArray (string[] items)
			=> items == null ? IntPtr.Zero : Jvm.NewRef (new JavaObject (JavaClass.Find ("[Ljava/lang/String;"), Array.ConvertAll (items, i => (object) Jvm.NewString (i))));
		public static IntPtr StartCreateInstance (string jniName, string signature) => Jvm.NewRef (new JavaObject (JavaClass.Find (jniName)));
		public static IntPtr StartCreateInstance (Type type, string signature) => Jvm.NewRef (new JavaObject (JavaClass.ForType (type)));
		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr constructorId) => Jvm.NewRef (new JavaObject (ClassOf (klass)));
		public static void FinishCreateInstance (IntPtr handle, string signature) => Construct (Jvm.Deref (handle), "<init>" + signature, new object [0]);
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr constructorId) => FinishCreateInstance (handle, ids [(int) constructorId - 1].signature);

		static void Construct (JavaObject self, string key, object[] args) => self.Class.Lookup (key)?.Invoke (self, args);

		/// <summary>Runs a method id with JValue arguments read as its signature says; object results come back as a new reference.</summary>
		static object Call (IntPtr self, IntPtr klass, IntPtr methodId, JValue* args, bool nonvirtual)
		{
			var id = ids [(int) methodId - 1];
			var values = new List<object> ();
			string sig = id.signature;
			int n = 0;
			for (int p = 1; sig [p] != ')'; p++, n++) {
				int start = p;
				while (sig [p] == '[') p++;
				if (sig [p] == 'L') p = sig.IndexOf (';', p);
				char kind = p > start ? 'L' : sig [p];
				values.Add (kind == 'Z' ? args [n].z : kind == 'I' ? args [n].i : kind == 'J' ? (object) args [n].j : Jvm.Deref (args [n].l));
			}
			JavaObject target = id.isStatic ? null : Jvm.Deref (self);
			var code = id.isStatic ? id.klass.statics [id.name + sig]
				: (nonvirtual ? ClassOf (klass) : target.Class).Lookup (id.name + sig)
					?? throw new MissingMethodException ("java.lang.AbstractMethodError: " + target.Class.Name + "." + id.name + sig);
			var result = code (target, values.ToArray ());
			if (sig.EndsWith (")V", StringComparison.Ordinal))
				return null;
			return result is JavaObject o ? Jvm.NewRef (o) : result ?? IntPtr.Zero;
		}

		public static void CallVoidMethod (IntPtr self, IntPtr methodId) => Call (self, IntPtr.Zero, methodId, null, false);
		public static void CallVoidMethod (IntPtr self, IntPtr methodId, JValue* args) => Call (self, IntPtr.Zero, methodId, args, false);
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr methodId) => Call (self, klass, methodId, null, true);
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr methodId, JValue* args) => Call (self, klass, methodId, args, true);
		public static void CallStaticVoidMethod (IntPtr klass, IntPtr methodId) => Call (IntPtr.Zero, klass, methodId, null, false);
		public static void CallStaticVoidMethod (IntPtr klass, IntPtr methodId, JValue* args) => Call (IntPtr.Zero, klass, methodId, args, false);
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr methodId) => (bool) Call (IntPtr.Zero, klass, methodId, null, false);
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr methodId, JValue* args) => (bool) Call (IntPtr.Zero, klass, methodId, args, false);
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr methodId) => (IntPtr) Call (IntPtr.Zero, klass, methodId, null, false);
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr methodId, JValue* args) => (IntPtr) Call (IntPtr.Zero, klass, methodId, args, false);
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr methodId) => (IntPtr) Call (self, IntPtr.Zero, methodId, null, false);
		public static int CallIntMethod (IntPtr self, IntPtr methodId) => (int) Call (self, IntPtr.Zero, methodId, null, false);
		public static int CallIntMethod (IntPtr self, IntPtr methodId, JValue* args) => (int) Call (self, IntPtr.Zero, methodId, args, false);
		public static long CallLongMethod (IntPtr self, IntPtr methodId) => (long) Call (self, IntPtr.Zero, methodId, null, false);
		public static bool CallBooleanMethod (IntPtr self, IntPtr methodId) => (bool) Call (self, IntPtr.Zero, methodId, null, false);
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr methodId, JValue* args) => (IntPtr) Call (self, IntPtr.Zero, methodId, args, false);
	}
}
