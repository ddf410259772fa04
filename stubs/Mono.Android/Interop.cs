// Stand-in, not Java.Interop: the peer members that the binding calls, working on the in-process
// Java world of JavaWorld.cs. Members are found by "name.signature".
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using StandIn;

namespace Java.Interop {

	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
	}

	/// <summary>A Java error met by a call into the Java world, such as a missing method.</summary>
	public class JavaException : Exception {
		public JavaException (string message) : base (message)
		{
		}
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>Laid out as JValue, so that one reads as the other.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public sealed class JniType {
		internal JniType (JavaClass cls)
		{
			Class = cls;
		}

		internal JavaClass Class { get; }

		public JniObjectReference PeerReference => new JniObjectReference (Class.ClassObject.Handle);
	}

	public class JniPeerMembers {
		readonly string jni_peer_type_name;
		JniType jni_peer_type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			jni_peer_type_name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => jni_peer_type ??= new JniType (Jvm.Class (jni_peer_type_name));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>Allocates an object of the bound class, or of a managed subclass's own Java class.</summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var cls = declaringType == members.ManagedPeerType ? members.JniPeerType.Class : ManagedClasses.For (declaringType);
			return new JniObjectReference (new JavaObject (cls).Handle);
		}

		/// <summary>Runs the bound class's Java constructor of that signature.</summary>
		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			Jvm.Construct (members.JniPeerType.Class, Jvm.Get (self.PeerReference.Handle), constructorSignature, Jvm.ReadArgs (constructorSignature, (JValue*) parameters));
		}

		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			(bool) Invoke (encodedMember, self, parameters);

		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			(int) Invoke (encodedMember, self, parameters);

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (Jvm.HandleOf (Invoke (encodedMember, self, parameters)));

		/// <summary>
		/// The exact bound type calls virtually on the object's class; a managed subclass calls the
		/// bound class's own method, so that its override's base call reaches Java.
		/// </summary>
		unsafe object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var obj = Jvm.Get (self.PeerReference.Handle);
			var cls = self.GetType () == members.ManagedPeerType ? obj.Class : members.JniPeerType.Class;
			return Jvm.Call (cls, obj, encodedMember, (JValue*) parameters);
		}
	}

	public sealed class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) =>
			Jvm.CallStatic (members.JniPeerType.Class, encodedMember, (JValue*) parameters);

		public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) =>
			(bool) Jvm.CallStatic (members.JniPeerType.Class, encodedMember, (JValue*) parameters);

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
			new JniObjectReference (Jvm.HandleOf (Jvm.CallStatic (members.JniPeerType.Class, encodedMember, (JValue*) parameters)));
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember) =>
			new JniObjectReference (Jvm.HandleOf (Jvm.GetStatic (members.JniPeerType.Class, encodedMember)));

		public bool GetBooleanValue (string encodedMember) => (bool) Jvm.GetStatic (members.JniPeerType.Class, encodedMember);
	}
}
