/*
 * Managed face of Java's Ad.LoadAdConfig; it has no members, and IAdLoadAdConfigInvoker wraps Java
 * instances.
 */
namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/Ad$LoadAdConfig", "", "Com.Facebook.Ads.IAdLoadAdConfigInvoker")]
	public interface IAdLoadAdConfig : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
