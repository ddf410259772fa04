/*
 * Binds the Java class com.facebook.ads.AudienceNetworkAds and its nested InitListener interface.
 * An app implements IInitListener with its own Java.Lang.Object subclass. When Java hands over an
 * InitListener that has no managed peer, the Register attribute on the interface points the
 * runtime to IInitListenerInvoker. That invoker checks the object's Java type before keeping the
 * handle, and it holds a global reference to the object's class until it is disposed. Neither type
 * declares Java methods, so the code only handles references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AudienceNetworkAds", DoNotGenerateAcw=true)]
	public class AudienceNetworkAds : global::Java.Lang.Object {
		/// <summary>
		/// An app's listener for the end of initialization.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/AudienceNetworkAds$InitListener", "", "Com.Facebook.Ads.AudienceNetworkAds/IInitListenerInvoker")]
		public interface IInitListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		}

		/// <summary>
		/// Wraps a Java InitListener that has no managed peer. It declares no Java methods of its
		/// own, only reference handling.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/AudienceNetworkAds$InitListener", DoNotGenerateAcw=true)]
		internal class IInitListenerInvoker : global::Java.Lang.Object, IInitListener {
			/// <summary>
			/// Global reference to the wrapped object's own Java class. The constructor takes it,
			/// Dispose releases it, and ThresholdClass returns it.
			/// </summary>
			IntPtr class_ref;

			public static new IInitListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInitListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle whose object is not an
			/// InitListener throws InvalidCastException naming its real class before the base
			/// stores it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.AudienceNetworkAds.InitListener"));
				return handle;
			}

			/// <summary>
			/// class_ref is zeroed right after its global reference is deleted, so a repeated
			/// Dispose skips the delete. The base Dispose then deals with the object's own handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IInitListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current
				// native frame. It is copied to a global reference so the class outlives this
				// call, and the local one is freed at once so it does not pile up in the
				// local-reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/AudienceNetworkAds$InitListener", typeof (IInitListenerInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class rather than the InitListener interface
			/// class held in _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The InitListener interface class, resolved through _members; Validate tests every
			/// incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		}

		/// <summary>
		/// The outer class's own table, separate from the invoker's, and keyed on the
		/// AudienceNetworkAds class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/AudienceNetworkAds", typeof (AudienceNetworkAds));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object.
		/// </summary>
		protected AudienceNetworkAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
