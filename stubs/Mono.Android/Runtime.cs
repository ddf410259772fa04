// Stand-in, not Android's runtime: the Android.Runtime members that the binding calls, working on
// the in-process Java world of JavaWorld.cs. One handle stands for each Java object, so local and
// global references are that handle and deleting one releases nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;
using StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		/// <summary>
		/// On a method, its Java signature and the connector that returns its handler; on an
		/// interface, the name of its invoker type.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
	}

	public static class JNIEnv {
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.Get (obj).Class.IsAssignableTo (Jvm.ClassOf (clazz));

		public static string GetClassNameFromInstance (IntPtr obj) => Jvm.Get (obj).Class.Name.Replace ('/', '.');

		public static IntPtr GetObjectClass (IntPtr obj) => Jvm.Get (obj).Class.ClassObject.Handle;

		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static void DeleteGlobalRef (IntPtr handle) { }

		public static void DeleteLocalRef (IntPtr handle) { }

		/// <summary>Throws, as Java does, when the class has no such method.</summary>
		public static IntPtr GetMethodID (IntPtr clazz, string name, string signature)
		{
			var key = name + "." + signature;
			var cls = Jvm.ClassOf (clazz);
			if (cls.Find (key) == null)
				throw Jvm.NoSuch ("NoSuchMethodError", cls, key);
			return Jvm.MethodId (key);
		}

		static unsafe object Call (IntPtr obj, IntPtr methodId, JValue* args)
		{
			var self = Jvm.Get (obj);
			return Jvm.Call (self.Class, self, Jvm.MethodKey (methodId), args);
		}

		static unsafe object Call (IntPtr obj, IntPtr methodId, JValue [] args)
		{
			var count = Jvm.ParameterKinds (Jvm.MethodKey (methodId)).Count;
			if (args.Length != count)
				throw new ArgumentException ($"{Jvm.MethodKey (methodId)} takes {count} arguments, not {args.Length}.");
			fixed (JValue* p = args)
				return Call (obj, methodId, p);
		}

		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr methodId, JValue* args) => Call (obj, methodId, args);
		public static void CallVoidMethod (IntPtr obj, IntPtr methodId, params JValue [] args) => Call (obj, methodId, args);

		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr methodId, JValue* args) => Jvm.HandleOf (Call (obj, methodId, args));
		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr methodId, params JValue [] args) => Jvm.HandleOf (Call (obj, methodId, args));

		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr methodId, JValue* args) => (bool) Call (obj, methodId, args);
		public static bool CallBooleanMethod (IntPtr obj, IntPtr methodId, params JValue [] args) => (bool) Call (obj, methodId, args);

		public static unsafe int CallIntMethod (IntPtr obj, IntPtr methodId, JValue* args) => (int) Call (obj, methodId, args);
		public static int CallIntMethod (IntPtr obj, IntPtr methodId, params JValue [] args) => (int) Call (obj, methodId, args);

		public static double CallDoubleMethod (IntPtr obj, IntPtr methodId, params JValue [] args) => (double) Call (obj, methodId, args);

		public static IntPtr NewString (string text) => Jvm.HandleOf (Jvm.NewString (text));

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) Jvm.Get (handle)?.Value;

		public static IntPtr NewArray (string [] array) =>
			array == null ? IntPtr.Zero : new JavaObject (Jvm.Class ("[Ljava/lang/String;"), array.Select (Jvm.NewString).ToArray ()).Handle;

		/// <summary>Copies the Java array's items back into the managed array.</summary>
		public static void CopyArray (IntPtr src, string [] dest)
		{
			var items = (JavaObject []) Jvm.Get (src).Value;
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (string) items [i]?.Value;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
	}

	public static class JNINativeWrapper {
		/// <summary>Android wraps the callback to pass exceptions on to Java; here the callback is called as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>Stand-in: FromJniHandle copies the items of the Java list into a managed list.</summary>
	public static class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : ((List<JavaObject>) Jvm.Get (handle).Value).Select (item => (T) Jvm.ToManaged (item)).ToList ();
	}

	public static class JavaCollection<T> {
		/// <summary>A new Java ArrayList of the collection's items.</summary>
		public static IntPtr ToLocalJniHandle (ICollection<T> items) =>
			items == null ? IntPtr.Zero : Jvm.NewArrayList (items.Select (item => (JavaObject) Jvm.ToJava (item))).Handle;
	}
}
