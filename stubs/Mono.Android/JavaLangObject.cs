// Stand-in, not Android's runtime: Java.Lang.Object, the managed peer of a Java object, and the
// registry of peers that GetObject reads: at most one registered peer per Java object.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly ConcurrentDictionary<IntPtr, Object> peers = new ConcurrentDictionary<IntPtr, Object> ();

		IntPtr handle;

		/// <summary>An app's own class gets a Java object of the Java class made for it.</summary>
		public Object ()
		{
			var cls = GetType () == typeof (Object) ? Jvm.Class ("java/lang/Object") : ManagedClasses.For (GetType ());
			SetHandle (new JavaObject (cls).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Binds this peer to the Java object; it becomes the registered peer unless the object has one.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			peers.TryAdd (value, this);
		}

		public void Dispose () => Dispose (true);

		protected virtual void Dispose (bool disposing)
		{
			peers.TryRemove (new KeyValuePair<IntPtr, Object> (handle, this));
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// Null for IntPtr.Zero, else the registered peer, else a new wrapper: for an interface the
		/// invoker that its [Register] attribute names ('/' before a nested type's name), for a class
		/// its (IntPtr, JniHandleOwnership) constructor.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (handle, out var peer) && peer is T registered)
				return registered;
			var type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> (false).Connector.Replace ('/', '+'), throwOnError: true);
			try {
				return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}
	}
}
