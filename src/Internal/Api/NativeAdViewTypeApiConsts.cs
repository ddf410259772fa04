/*
 * Obsolete alias of NativeAdViewTypeApi, bound to the same Java class. The error flag makes any
 * use fail compilation, and its private constructor prevents subclassing or instances.
 */
namespace Com.Facebook.Ads.Internal.Api {

	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdViewTypeApi", DoNotGenerateAcw = true)]
	[global::System.Obsolete (@"Use the 'NativeAdViewTypeApi' type. This type will be removed in a future release.", true)]
	public abstract class NativeAdViewTypeApiConsts : global::Com.Facebook.Ads.Internal.Api.NativeAdViewTypeApi {

		NativeAdViewTypeApiConsts ()
		{
		}

	}
}
