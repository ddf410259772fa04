/*
 * Declares the managed view of a Java ad object: reading whether it has been invalidated and what
 * its placement id is, destroying it, loading it, and passing extra hints. Each member's Register
 * attribute pairs it with a Java method name, a JNI signature and a connector string. That string
 * names the handler-getter method on the invoker type given in the interface's own Register
 * attribute.
 */
using System;

namespace Com.Facebook.Ads
{
    [global::Android.Runtime.Register("com/facebook/ads/Ad", "", "Com.Facebook.Ads.IAdInvoker")]
    public interface IAd : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The signature "()Z" means no arguments and a Java boolean result. In the same way,
        /// "()Ljava/lang/String;" below returns a Java string, and "()V" returns nothing.
        /// </summary>
        bool IsAdInvalidated { [global::Android.Runtime.Register ("isAdInvalidated", "()Z", "GetIsAdInvalidatedHandler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookSDK-Android__v6.2.0")] get; }

        string PlacementId { [global::Android.Runtime.Register ("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookSDK-Android__v6.2.0")] get; }

        [global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
        void Destroy();

        [global::Android.Runtime.Register ("loadAd", "()V", "GetLoadAdHandler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
        void LoadAd();

        [global::Android.Runtime.Register ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
        [global::System.Obsolete ("deprecated")]
        void SetExtraHints(ExtraHints p0);
    }
}
