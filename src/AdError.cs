/*
 * Gives managed code a type for Java's com.facebook.ads.AdError objects. The Register attribute
 * and a peer-members table shared by all instances tie the Java class to this class, and the
 * protected handle constructor lets the runtime wrap an AdError that the Java side passes in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AdError", DoNotGenerateAcw=true)]
	public class AdError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/AdError", typeof (AdError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read the same _members table, so one names the
		/// Java class and the other this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object.
		/// </summary>
		protected AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
