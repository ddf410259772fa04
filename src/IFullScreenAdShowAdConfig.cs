/*
 * Declares the managed interface registered for FullScreenAd$ShowAdConfig, with no members of its
 * own.
 */
namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/FullScreenAd$ShowAdConfig", "", "Com.Facebook.Ads.IFullScreenAdShowAdConfigInvoker")]
	public interface IFullScreenAdShowAdConfig : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
