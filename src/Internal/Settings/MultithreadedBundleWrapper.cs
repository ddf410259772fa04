/*
 * Binds a Java class to a managed peer that adds no methods of its own; it is obtained only by
 * wrapping an existing Java object, since its one constructor is protected and takes a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads.Internal.Settings {

	[global::Android.Runtime.Register ("com/facebook/ads/internal/settings/MultithreadedBundleWrapper", DoNotGenerateAcw=true)]
	public class MultithreadedBundleWrapper : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/internal/settings/MultithreadedBundleWrapper", typeof (MultithreadedBundleWrapper));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The threshold class is the bound Java class itself, shared by all instances, not a
			// per-object class reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object.
		/// </summary>
		protected MultithreadedBundleWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
