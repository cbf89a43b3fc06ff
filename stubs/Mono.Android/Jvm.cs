// Replacement of the Java side of the runtime (no JVM exists here): Java classes kept by JNI name,
// their methods and static fields, and objects. Stand-ins of Java SDKs define their classes here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {

	/// <summary>Java code of a method: self is null for a static method.</summary>
	public delegate object JavaCode (JavaObject self, object[] args);

	public sealed class JavaObject {
		public JavaObject (JavaClass klass, object value = null) { Class = klass; Value = value; }
		public JavaClass Class { get; }
		public object Value { get; set; }
		internal Java.Lang.Object Peer;
	}

	public sealed class JavaClass {
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		internal readonly Dictionary<string, JavaCode> methods = new Dictionary<string, JavaCode> ();
		internal readonly Dictionary<string, JavaCode> statics = new Dictionary<string, JavaCode> ();
		internal readonly Dictionary<string, object> fields = new Dictionary<string, object> ();

		static JavaClass () { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof (Jvm).TypeHandle); }

		JavaClass (string name, JavaClass super, bool isInterface, IEnumerable<JavaClass> interfaces)
		{
			Name = name; Super = super; IsInterface = isInterface; Interfaces = interfaces.ToList ();
			Object = new JavaObject (null, this);
			classes [name] = this;
		}

		public string Name { get; }
		public JavaClass Super { get; }
		public bool IsInterface { get; }
		public IList<JavaClass> Interfaces { get; }
		internal JavaObject Object { get; }

		public static JavaClass Define (string name, string super = "java/lang/Object", params string[] interfaces)
			=> new JavaClass (name, super == null ? null : Find (super), false, interfaces.Select (Find));

		public static JavaClass DefineInterface (string name, params string[] interfaces)
			=> new JavaClass (name, null, true, interfaces.Select (Find));

		public JavaClass Method (string name, string signature, JavaCode code) { methods [name + signature] = code; return this; }
		public JavaClass Static (string name, string signature, JavaCode code) { statics [name + signature] = code; return this; }
		public JavaClass Field (string name, string signature, object value) { fields [name + signature] = value; return this; }
		public object GetField (string name, string signature) => fields [name + signature];

		/// <summary>A class with the given enum constants as static fields and values().</summary>
		public static JavaClass DefineEnum (string name, params string[] constants)
		{
			var klass = Define (name, "java/lang/Enum");
			var values = constants.Select (c => new JavaObject (klass, c)).ToArray ();
			foreach (var value in values)
				klass.Field ((string) value.Value, "L" + name + ";", value);
			return klass.Static ("values", "()[L" + name + ";", (s, a) => new JavaObject (Find ("[L" + name + ";"), values.Cast<object> ().ToArray ()));
		}

		public static JavaClass Find (string name)
		{
			lock (classes) {
				if (classes.TryGetValue (name, out var klass))
					return klass;
				if (name.StartsWith ("[", StringComparison.Ordinal))
					return Define (name);
				var type = Jvm.TypesFor (name).OrderBy (t => t.IsInterface ? 0 : 1)
					.FirstOrDefault (t => t.IsInterface || !t.GetCustomAttribute<RegisterAttribute> (false).DoNotGenerateAcw);
				if (type == null)
					throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);
				return ForType (type);
			}
		}

		/// <summary>The Java class of a managed type: its binding, or the class generated for a managed subclass or interface.</summary>
		public static JavaClass ForType (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			string name = register?.Name ?? ("acw/" + type.FullName.Replace ('.', '/').Replace ('+', '$'));
			lock (classes) {
				if (classes.TryGetValue (name, out var known))
					return known;
				if (register != null && register.DoNotGenerateAcw)
					return Find (name);
				var interfaces = type.GetInterfaces ().Where (i => i.IsDefined (typeof (RegisterAttribute), false)).Select (ForType);
				var klass = type.IsInterface ? new JavaClass (name, null, true, interfaces) : new JavaClass (name, ForType (type.BaseType), false, interfaces);
				foreach (var iface in type.IsInterface ? new [] { type } : type.GetInterfaces ())
						foreach (var member in iface.GetMethods ()) {
							var r = member.GetCustomAttribute<RegisterAttribute> (false);
							if (r?.Signature != null && !string.IsNullOrEmpty (r.Connector))
								klass.methods [r.Name + r.Signature] = type.IsInterface ? null : Jvm.Managed (r, iface);
						}
				return klass;
			}
		}

		public bool IsAssignableTo (JavaClass other)
			=> this == other || (Super != null && Super.IsAssignableTo (other)) || Interfaces.Any (i => i.IsAssignableTo (other));

		internal JavaCode Lookup (string key)
			=> methods.TryGetValue (key, out var code) ? code : Super?.Lookup (key);

		internal bool Declares (string key, bool isStatic)
			=> (isStatic ? statics : methods).ContainsKey (key) || (Super != null && Super.Declares (key, isStatic))
				|| (!isStatic && IsInterface && Interfaces.Any (i => i.Declares (key, false)));
	}
}

namespace Android.Runtime {

	/// <summary>The runtime's start, its handle table and its way into managed code.</summary>
	public static class Jvm {
		static readonly Dictionary<IntPtr, JavaObject> refs = new Dictionary<IntPtr, JavaObject> ();
		static long next_ref = 0x1000;
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static Dictionary<string, List<Type>> types;

		/// <summary>Loads the app's assemblies and runs each binding's __TypeRegistrations.RegisterPackages() once.</summary>
		public static void Start ()
		{
			// As on a device, every assembly that ships with the app is loaded at start.
			foreach (var file in System.IO.Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
				try { Assembly.Load (AssemblyName.GetAssemblyName (file)); } catch (Exception e) when (e is BadImageFormatException || e is System.IO.IOException) { }
			var pending = new Queue<Assembly> (AppDomain.CurrentDomain.GetAssemblies ());
			var seen = new HashSet<string> ();
			while (pending.Count > 0) {
				var assembly = pending.Dequeue ();
				if (!seen.Add (assembly.FullName))
					continue;
				foreach (var name in assembly.GetReferencedAssemblies ())
					if (!name.Name.StartsWith ("System", StringComparison.Ordinal) && !name.Name.StartsWith ("Microsoft", StringComparison.Ordinal))
						try { pending.Enqueue (Assembly.Load (name)); } catch (System.IO.IOException) { }
				var registrations = assembly.GetType ("Java.Interop.__TypeRegistrations");
				lock (registered)
					if (registrations != null && registered.Add (assembly))
						registrations.GetMethod ("RegisterPackages").Invoke (null, null);
			}
			types = null;
		}

		internal static IEnumerable<Type> TypesFor (string javaName)
		{
			if (types == null) {
				var map = new Dictionary<string, List<Type>> ();
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					foreach (var type in assembly.IsDynamic ? Type.EmptyTypes : SafeTypes (assembly)) {
						var r = type.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null)
							(map.TryGetValue (r.Name, out var list) ? list : map [r.Name] = new List<Type> ()).Add (type);
					}
				types = map;
			}
			var found = types.TryGetValue (javaName, out var l) ? l : new List<Type> ();
			var packaged = Java.Interop.TypeManager.LookupType (javaName);
			return packaged == null ? found : found.Append (packaged);
		}

		static Type[] SafeTypes (Assembly assembly)
		{
			try { return assembly.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); }
		}

		public static IntPtr NewRef (JavaObject value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (refs) {
				var handle = new IntPtr (next_ref += 8);
				refs [handle] = value;
				return handle;
			}
		}

		public static JavaObject Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			// An unknown handle, or one deleted twice, throws a managed ArgumentException here. On
			// Android, CheckJNI aborts the process for an invalid reference instead.
			lock (refs)
				return refs.TryGetValue (handle, out var value) ? value : throw new ArgumentException ("JNI ERROR: invalid reference " + handle);
		}

		internal static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (refs)
				if (!refs.Remove (handle))
					throw new ArgumentException ("JNI ERROR: reference deleted twice " + handle);
		}

		/// <summary>Calls a Java method of an object by name and signature, dispatched on its class.</summary>
		public static object Call (JavaObject self, string name, string signature, params object[] args)
		{
			var code = self.Class.Lookup (name + signature) ?? throw new MissingMethodException ("java.lang.AbstractMethodError: " + self.Class.Name + "." + name + signature);
			return code (self, args);
		}

		public static JavaObject NewString (string value) => value == null ? null : new JavaObject (JavaClass.Find ("java/lang/String"), value);

		public static string GetString (JavaObject value) => (string) value?.Value;

		/// <summary>Java code that calls into a managed object the way the runtime does: the connector's handler delegate.</summary>
		internal static JavaCode Managed (RegisterAttribute register, Type declaring)
		{
			// The connector is resolved once, on the first call, as the runtime registers natives once.
			var resolved = new Lazy<Delegate> (() => {
				var parts = register.Connector.Split (new [] { ':' }, 2);
				var type = parts.Length > 1 ? Type.GetType (parts [1].Trim (), true) : declaring;
				return (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			});
			return (self, args) => {
				var handler = resolved.Value;
				var made = new List<IntPtr> ();
				object Arg (object a)
				{
					if (a != null && !(a is JavaObject))
						return a;
					var h = NewRef ((JavaObject) a);
					made.Add (h);
					return h;
				}
				try {
					// The first argument takes the place of the JNIEnv pointer that a native
					// callback receives. It is a fixed nonzero value here, where Android passes
					// the calling thread's JNIEnv.
					var call = new List<object> { new IntPtr (1), Arg (self) };
					call.AddRange (args.Select (Arg));
					var result = handler.DynamicInvoke (call.ToArray ());
					return result is IntPtr r ? Deref (r) : result;
				} catch (TargetInvocationException e) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				} finally {
					foreach (var h in made)
						if (h != IntPtr.Zero)
							DeleteRef (h);
				}
			};
		}

		static Jvm ()
		{
			JavaClass.Define ("java/lang/Object", null).Method ("toString", "()Ljava/lang/String;", (s, a) => NewString (s.Class.Name.Replace ('/', '.') + "@" + s.GetHashCode ().ToString ("x")));
			JavaClass.Define ("java/lang/Class");
			// String defines only toString here. Any other Java String method called through
			// Jvm.Call throws the AbstractMethodError-named MissingMethodException.
			JavaClass.Define ("java/lang/String").Method ("toString", "()Ljava/lang/String;", (s, a) => s);
			JavaClass.Define ("java/lang/Enum").Method ("toString", "()Ljava/lang/String;", (s, a) => NewString ((string) s.Value))
				.Method ("name", "()Ljava/lang/String;", (s, a) => NewString ((string) s.Value));
			JavaClass.Define ("android/app/Activity");
			JavaClass.Define ("android/content/Intent").Method ("toString", "()Ljava/lang/String;", (s, a) => NewString ("Intent { " + s.Value + " }"));
			JavaClass.DefineInterface ("java/util/List");
			JavaClass.Define ("java/util/ArrayList", "java/lang/Object", "java/util/List");
			JavaClass.DefineInterface ("java/util/Map");
			// HashMap has only the no-argument constructor and put. Keys are stored by their
			// string text, so only Java strings serve as keys, while Java's HashMap takes any
			// object and has get, size and the rest.
			JavaClass.Define ("java/util/HashMap", "java/lang/Object", "java/util/Map")
				.Method ("<init>", "()V", (s, a) => s.Value = new Dictionary<string, object> ())
				.Method ("put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", (s, a) => {
					var map = (Dictionary<string, object>) s.Value;
					string key = GetString ((JavaObject) a [0]);
					map.TryGetValue (key, out var old);
					map [key] = a [1];
					return old;
				});
			string Quote (object text) => "\"" + System.Text.Json.JsonEncodedText.Encode (System.Convert.ToString (text), System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping) + "\"";
			// Every key and value is written as a quoted JSON string, so numbers and booleans come
			// out quoted. Java's JSONObject.toString writes those bare.
			JavaClass.Define ("org/json/JSONObject").Method ("toString", "()Ljava/lang/String;", (s, a) => NewString ("{" + string.Join (",",
				((Dictionary<string, object>) s.Value).Select (e => Quote (e.Key) + ":" + Quote (e.Value is JavaObject o ? o.Value : e.Value))) + "}"));
		}
	}
}
