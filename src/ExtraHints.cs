/*
 * Maps the Java class com.facebook.ads.ExtraHints to a managed type through the Register attribute
 * and a peer-members table shared by all instances. This lets SetExtraHints take one and lets the
 * runtime wrap one that the Java side passes in. It exposes no Java members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/ExtraHints", DoNotGenerateAcw=true)]
	public class ExtraHints : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/ExtraHints", typeof (ExtraHints));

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
		protected ExtraHints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
