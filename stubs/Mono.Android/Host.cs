// Stand-in, not Android's runtime: the host's part, what a test or the example does in place of
// Android and the SDK: make Java objects and contexts, and read what the Java side holds.
// Calls into Java go through Android.Runtime.JNIEnv, as the SDK calls a listener.
using System;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Runtime;

namespace StandIn {

	public static class Host {
		static int proxies;

		/// <summary>
		/// Makes a Java object whose class implements the named Java interfaces and answers each
		/// call with answer (method name, signature, arguments), as java.lang.reflect.Proxy does.
		/// Object arguments arrive as handles (IntPtr.Zero for null); the answer may be a handle,
		/// a string, a wrapper or a primitive.
		/// </summary>
		public static IntPtr NewProxy (Func<string, string, object [], object> answer, params string [] interfaces)
		{
			var cls = new JavaClass ("$Proxy" + Interlocked.Increment (ref proxies), Jvm.Class ("java/lang/Object"));
			cls.Interfaces.AddRange (interfaces.Select (Jvm.Class));
			cls.Answer = key => (self, args) => answer (key.Substring (0, key.IndexOf ('.')), key.Substring (key.IndexOf ('.') + 1), Jvm.ToNative (args));
			return new JavaObject (cls).Handle;
		}

		/// <summary>A Context for that package, running in processName (the package's own process unless given), with an advertising id or none.</summary>
		public static Context NewContext (string packageName, string processName = null, string advertisingId = null, bool limitAdTracking = false)
		{
			var context = new JavaObject (Jvm.Class ("android/content/Context"));
			context.Fields ["packageName"] = Jvm.NewString (packageName);
			context.Fields ["processName"] = Jvm.NewString (processName ?? packageName);
			context.Fields ["advertisingId"] = Jvm.NewString (advertisingId);
			context.Fields ["limitAdTracking"] = limitAdTracking;
			return Java.Lang.Object.GetObject<Context> (context.Handle, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>Makes a Java object of the named class with its constructor of that signature.</summary>
		public static IntPtr New (string className, string signature, params object [] args) =>
			Jvm.New (className, signature, args).Handle;

		/// <summary>
		/// What a Java object holds: a String, Integer, AtomicBoolean, array or list as its value,
		/// any other object as its fields by name; objects inside are given as their handles.
		/// </summary>
		public static object Read (IntPtr handle)
		{
			var o = Jvm.Get (handle);
			if (o?.Value != null)
				return Jvm.ToManaged (o);
			return o?.Fields.ToDictionary (f => f.Key, f => Jvm.ToManaged (f.Value));
		}

		/// <summary>A static field of a Java class, by "name.signature", read as Read reads.</summary>
		public static object ReadStatic (string className, string field) =>
			Jvm.ToManaged (Jvm.GetStatic (Jvm.Class (className), field));

		public static void SetStatic (string className, string field, object value) =>
			Jvm.Class (className).StaticFields [field] = Jvm.ToJava (value);
	}
}
