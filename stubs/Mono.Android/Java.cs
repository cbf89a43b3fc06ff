// Replacement of the Mono.Android surface (see Runtime.cs): the Java object model the bindings
// derive from, and the few framework classes that they name.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		/// <summary>A managed subclass gets its own Java peer, as the runtime makes it.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}
		public IntPtr Handle { get; private set; }
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Keeps a global reference of its own and becomes the Java object's peer.</summary>
		protected void SetHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.TransferGlobalRef ? handle : JNIEnv.NewGlobalRef (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			var java = Jvm.Deref (Handle);
			if (java.Peer == null)
				java.Peer = this;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>The existing peer, else the wrapper registered for the Java class (an interface's Invoker).</summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var java = Jvm.Deref (handle);
			if (java.Peer != null && type.IsInstanceOfType (java.Peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JNIEnv.DeleteLocalRef (handle);
				return java.Peer;
			}
			var wrapper = WrapperFor (java.Class, type) ?? throw new InvalidCastException ("Unable to convert instance of type '" + java.Class.Name + "' to type '" + type.FullName + "'.");
			try {
				return (IJavaObject) Activator.CreateInstance (wrapper, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
			} catch (System.Reflection.TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static Type WrapperFor (JavaClass klass, Type type)
		{
			for (var k = klass; k != null; k = k.Super)
				foreach (var t in Jvm.TypesFor (k.Name))
					if (!t.IsInterface && !t.IsAbstract && type.IsAssignableFrom (t) && !(t.IsDefined (typeof (RegisterAttribute), false) && t.Name.EndsWith ("Invoker", StringComparison.Ordinal)))
						return t;
			for (var k = klass; k != null; k = k.Super)
				foreach (var i in k.Interfaces) {
					var invoker = InvokerOf (Jvm.TypesFor (i.Name).FirstOrDefault (t => t.IsInterface && type.IsAssignableFrom (t)))
						?? WrapperFor (i, type);
					if (invoker != null)
						return invoker;
				}
			return type.IsInterface ? InvokerOf (type) : null;
		}

		static Type InvokerOf (Type iface)
		{
			var name = iface?.GetCustomAttributes (typeof (RegisterAttribute), false).Cast<RegisterAttribute> ().FirstOrDefault ()?.Connector;
			return string.IsNullOrEmpty (name) ? null : iface.Assembly.GetType (name);
		}

		public override string ToString ()
			=> Jvm.GetString ((JavaObject) Jvm.Call (Jvm.Deref (Handle), "toString", "()Ljava/lang/String;"));

		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			var java = Jvm.Deref (Handle);
			if (java.Peer == this)
				java.Peer = null;
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	/// <summary>
	/// This Enum has no Name or Ordinal members, unlike Mono.Android's Java.Lang.Enum. Here a
	/// constant's name is reached only through ToString, which the Java side answers with the
	/// constant name.
	/// </summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Interop {
	public static class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		[ThreadStatic] static string last_mapping;

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					(TypeManager.packages.TryGetValue (packages [i], out var list) ? list : TypeManager.packages [packages [i]] = new List<Converter<string, Type>> ()).Add (lookups [i]);
		}

		/// <summary>Each mapping is "java/Name:Managed.Name"; nested managed types use '/'.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			var mapping = mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal));
			return last_mapping = mapping?.Substring (prefix.Length).Replace ('/', '+');
		}

		static IEnumerable<Converter<string, Type>> LookupsFor (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			lock (packages)
				return slash > 0 && packages.TryGetValue (javaType.Substring (0, slash), out var list) ? list.ToArray () : new Converter<string, Type> [0];
		}

		/// <summary>The type that a registered package's lookup gives for a Java name.</summary>
		public static Type LookupType (string javaType)
			=> LookupsFor (javaType).Select (lookup => lookup (javaType)).FirstOrDefault (t => t != null);

		/// <summary>The managed name that a registered package's lookup maps a Java name to, or null.</summary>
		public static string LookupTypeName (string javaType)
		{
			foreach (var lookup in LookupsFor (javaType)) {
				last_mapping = null;
				var type = lookup (javaType);
				if (type != null || last_mapping != null)
					return type?.FullName ?? last_mapping;
			}
			return null;
		}
	}
}

namespace Java.Util {
	[Register ("java/util/Map", DoNotGenerateAcw = true)]
	public interface IMap : IJavaObject { }

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class HashMap : Java.Lang.Object, IMap {
		/// <summary>
		/// Put takes strings only and returns nothing. Mono.Android's HashMap.Put takes
		/// Java.Lang.Object key and value and returns the previous value.
		/// </summary>
		public void Put (string key, string value)
		{
			Jvm.Call (Jvm.Deref (Handle), "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", Jvm.NewString (key), Jvm.NewString (value));
		}
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		/// <summary>
		/// Only the handle constructor exists, so managed code can wrap a JSONObject but cannot
		/// create one, unlike Mono.Android's public JSONObject constructors.
		/// </summary>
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
