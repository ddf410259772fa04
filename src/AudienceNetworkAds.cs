using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/AudienceNetworkAds", DoNotGenerateAcw=true)]
	public class AudienceNetworkAds : global::Java.Lang.Object {
		/// <summary>
		/// An app's listener for the end of initialization; it has no invoker here.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/AudienceNetworkAds$InitListener")]
		public interface IInitListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		}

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
