// Stand-in, not Android's runtime: the in-process Java world that the binding runs on here.
// Java objects have a non-zero handle, a class and their Java-side state; classes are known by
// JNI name; methods are found by "name.signature" and run as C# delegates.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace StandIn {

	/// <summary>A Java method body: the receiver (null for a static method) and its arguments, as Java values.</summary>
	delegate object JavaMethod (JavaObject self, object [] args);

	/// <summary>
	/// A Java object. Its Java-side state is Value for a String, Integer, AtomicBoolean, Class,
	/// array or list, and Fields for any other object. Java values are JavaObject (or null) for
	/// references and bool, int or double for primitives.
	/// </summary>
	sealed class JavaObject {
		public IntPtr Handle { get; }
		public JavaClass Class { get; }
		public object Value { get; set; }
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();

		internal JavaObject (JavaClass cls, object value = null)
		{
			Class = cls;
			Value = value;
			Handle = Jvm.Add (this);
		}
	}

	sealed class JavaClass {
		JavaObject class_object;

		public string Name { get; }
		public JavaClass Super { get; }
		public List<JavaClass> Interfaces { get; } = new List<JavaClass> ();
		/// <summary>Static fields by "name.signature".</summary>
		public Dictionary<string, object> StaticFields { get; } = new Dictionary<string, object> ();
		/// <summary>Instance methods, and constructors as "&lt;init&gt;.signature", by "name.signature".</summary>
		internal Dictionary<string, JavaMethod> Methods { get; } = new Dictionary<string, JavaMethod> ();
		internal Dictionary<string, JavaMethod> StaticMethods { get; } = new Dictionary<string, JavaMethod> ();
		/// <summary>A proxy class answers every method, given its key, through this.</summary>
		internal Func<string, JavaMethod> Answer { get; set; }

		internal JavaClass (string name, JavaClass super)
		{
			Name = name;
			Super = super;
		}

		/// <summary>The java.lang.Class object whose handle stands for this class.</summary>
		public JavaObject ClassObject => LazyInitializer.EnsureInitialized (ref class_object, () => new JavaObject (Jvm.Class ("java/lang/Class"), this));

		public JavaClass Method (string key, JavaMethod body) { Methods [key] = body; return this; }
		public JavaClass Static (string key, JavaMethod body) { StaticMethods [key] = body; return this; }
		public JavaClass Constructor (string signature, JavaMethod body) => Method ("<init>." + signature, body);

		/// <summary>Virtual lookup: this class, then its superclasses.</summary>
		internal JavaMethod Find (string key)
		{
			for (var c = this; c != null; c = c.Super) {
				if (c.Methods.TryGetValue (key, out var m))
					return m;
				if (c.Answer != null)
					return c.Answer (key);
			}
			return null;
		}

		public bool IsAssignableTo (JavaClass other) =>
			this == other || (Super != null && Super.IsAssignableTo (other)) || Interfaces.Any (i => i.IsAssignableTo (other));
	}

	/// <summary>The Java world: its objects by handle, its classes by name, and calls into it.</summary>
	static class Jvm {
		static long next_handle;
		static long next_method_id;
		static readonly ConcurrentDictionary<IntPtr, JavaObject> objects = new ConcurrentDictionary<IntPtr, JavaObject> ();
		static readonly ConcurrentDictionary<string, JavaClass> classes = new ConcurrentDictionary<string, JavaClass> ();
		static readonly ConcurrentDictionary<string, IntPtr> method_ids = new ConcurrentDictionary<string, IntPtr> ();
		static readonly ConcurrentDictionary<IntPtr, string> method_keys = new ConcurrentDictionary<IntPtr, string> ();

		static Jvm ()
		{
			Class ("java/lang/Integer").Constructor ("(I)V", (self, a) => self.Value = a [0]);
			Class ("java/lang/Throwable").Constructor ("(Ljava/lang/String;)V", (self, a) => self.Fields ["message"] = a [0]);
			foreach (var name in new [] { "android/os/Bundle", "android/graphics/Typeface", "android/view/View", "android/view/ViewGroup$LayoutParams",
					"android/content/res/Configuration", "android/content/Intent", "android/view/MotionEvent" })
				Class (name).Constructor ("()V", (self, a) => null);
			Sdk.Define ();
		}

		internal static IntPtr Add (JavaObject o)
		{
			var handle = (IntPtr) Interlocked.Add (ref next_handle, 8);
			objects [handle] = o;
			return handle;
		}

		public static JavaObject Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			return objects.TryGetValue (handle, out var o) ? o : throw new ArgumentException ($"No Java object has the handle 0x{handle:x}.");
		}

		/// <summary>The class of that name; a name met for the first time makes an empty class.</summary>
		public static JavaClass Class (string name) =>
			classes.GetOrAdd (name, n => new JavaClass (n, n == "java/lang/Object" ? null : Class ("java/lang/Object")));

		internal static JavaClass ClassOf (IntPtr classHandle) => (JavaClass) Get (classHandle).Value;

		public static JavaObject NewString (string s) => s == null ? null : new JavaObject (Class ("java/lang/String"), s);

		/// <summary>Makes an object of the named class with its constructor of that signature.</summary>
		public static JavaObject New (string className, string signature, params object [] args)
		{
			var o = new JavaObject (Class (className));
			Construct (o.Class, o, signature, args.Select (ToJava).ToArray ());
			return o;
		}

		internal static void Construct (JavaClass cls, JavaObject o, string signature, object [] args)
		{
			if (!cls.Methods.TryGetValue ("<init>." + signature, out var init))
				throw NoSuch ("NoSuchMethodError", cls, "<init>." + signature);
			init (o, args);
		}

		internal static IntPtr MethodId (string key) => method_ids.GetOrAdd (key, k => {
			var id = (IntPtr) Interlocked.Increment (ref next_method_id);
			method_keys [id] = k;
			return id;
		});

		internal static string MethodKey (IntPtr id) => method_keys [id];

		/// <summary>Calls the method found from cls on self: a virtual call when cls is self's class.</summary>
		internal static unsafe object Call (JavaClass cls, JavaObject self, string key, JValue* args)
		{
			var method = cls.Find (key) ?? throw NoSuch ("NoSuchMethodError", cls, key);
			return ToJava (method (self, ReadArgs (key, args)));
		}

		internal static unsafe object CallStatic (JavaClass cls, string key, JValue* args)
		{
			if (!cls.StaticMethods.TryGetValue (key, out var method))
				throw NoSuch ("NoSuchMethodError", cls, key);
			return ToJava (method (null, ReadArgs (key, args)));
		}

		internal static object GetStatic (JavaClass cls, string key) =>
			cls.StaticFields.TryGetValue (key, out var value) ? value : throw NoSuch ("NoSuchFieldError", cls, key);

		internal static JavaException NoSuch (string error, JavaClass cls, string key) =>
			new JavaException ($"java.lang.{error}: {cls.Name.Replace ('/', '.')}.{key}");

		/// <summary>One letter a parameter of the key's signature: Z, I, J or L for any reference.</summary>
		internal static List<char> ParameterKinds (string key)
		{
			var sig = key.Substring (key.IndexOf ('(') + 1);
			var kinds = new List<char> ();
			for (int i = 0; sig [i] != ')'; i++) {
				bool array = sig [i] == '[';
				while (sig [i] == '[')
					i++;
				kinds.Add (array ? 'L' : sig [i]);
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
			}
			return kinds;
		}

		internal static unsafe object [] ReadArgs (string key, JValue* args)
		{
			var kinds = ParameterKinds (key);
			var values = new object [kinds.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = kinds [i] switch {
					'Z' => args [i].z,
					'I' => args [i].i,
					'L' => Get (args [i].l),
					_ => throw new NotSupportedException ($"The stand-in does not pass '{kinds [i]}' arguments ({key})."),
				};
			return values;
		}

		/// <summary>A Java value from a handle, a string, a wrapper or a Java value.</summary>
		public static object ToJava (object value) => value switch {
			IntPtr handle => Get (handle),
			string s => NewString (s),
			IJavaObject peer => Get (peer.Handle),
			_ => value,
		};

		/// <summary>References as handles (IntPtr.Zero for null), primitives as they are: what native code is handed.</summary>
		internal static object [] ToNative (object [] args) =>
			args.Select (a => a is JavaObject o ? o.Handle : a ?? IntPtr.Zero).ToArray ();

		internal static IntPtr HandleOf (object value) => value is JavaObject o ? o.Handle : IntPtr.Zero;

		/// <summary>
		/// A managed view of a Java value: a String, Integer, AtomicBoolean, array or list as its
		/// value; any other object as its handle.
		/// </summary>
		public static object ToManaged (object value) => value switch {
			JavaObject { Value: string or int or bool } o => o.Value,
			JavaObject { Value: JavaObject [] items } => items.Select (ToManaged).ToArray (),
			JavaObject { Value: List<JavaObject> items } => items.Select (ToManaged).ToList (),
			JavaObject o => o.Handle,
			_ => value,
		};

		internal static JavaObject NewArrayList (IEnumerable<JavaObject> items) =>
			new JavaObject (Class ("java/util/ArrayList"), items.ToList ());
	}

	/// <summary>
	/// The Java class made for a managed class (an app's listener, or a subclass of a bound class):
	/// it implements each Java interface that [Register] names on the class's interfaces, and its
	/// methods run the delegates that the connectors of their [Register] attributes return.
	/// </summary>
	static class ManagedClasses {
		static readonly ConcurrentDictionary<Type, JavaClass> classes = new ConcurrentDictionary<Type, JavaClass> ();

		public static JavaClass For (Type type) => classes.GetOrAdd (type, Make);

		static RegisterAttribute Registered (MemberInfo member) => member.GetCustomAttribute<RegisterAttribute> (false);

		static JavaClass Make (Type type)
		{
			var bound = type.BaseType;
			while (Registered (bound) == null)
				bound = bound.BaseType;
			var cls = new JavaClass (type.FullName.Replace ('.', '/').Replace ('+', '$'), Jvm.Class (Registered (bound).Name));
			foreach (var iface in type.GetInterfaces ()) {
				var register = Registered (iface);
				if (register == null)
					continue;
				cls.Interfaces.Add (Jvm.Class (register.Name));
				foreach (var method in iface.GetMethods ())
					Bind (cls, method);
			}
			// Overrides of the bound classes' registered virtuals.
			foreach (var method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				if (Registered (method.DeclaringType) == null && method.GetBaseDefinition () != method)
					Bind (cls, method.GetBaseDefinition ());
			}
			return cls;
		}

		/// <summary>Resolves "GetXHandler:Namespace.Type, Assembly", or "GetXHandler" on the declaring class, as the runtime does.</summary>
		static void Bind (JavaClass cls, MethodInfo method)
		{
			var register = Registered (method);
			if (string.IsNullOrEmpty (register?.Connector))
				return;
			var connector = register.Connector.Split (':', 2);
			var owner = connector.Length > 1 ? Type.GetType (connector [1], throwOnError: true) : method.DeclaringType;
			var getHandler = owner.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
				?? throw new MissingMethodException (owner.FullName, connector [0]);
			var handler = (Delegate) getHandler.Invoke (null, null);
			cls.Methods.TryAdd (register.Name + "." + register.Signature, (self, args) => {
				try {
					return handler.DynamicInvoke (new object [] { IntPtr.Zero, self.Handle }.Concat (Jvm.ToNative (args)).ToArray ());
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				}
			});
		}
	}
}
