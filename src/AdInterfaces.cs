namespace Com.Facebook.Ads {

	/// <summary>
	/// <para>This listener interface exposes various events tied to the ad. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/AdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/AdListener", "", "Com.Facebook.Ads.IAdListenerInvoker")]
	public interface IAdListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Called (if the ad view detected the click) before the user will be redirected to an external browser or the app store.</para>
		/// </summary>
		/// <java-name>
		/// onAdClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/facebook/ads/Ad;)V", "GetOnAdClicked_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnAdClicked (global::Com.Facebook.Ads.IAd p0);

		/// <summary>
		/// <para>Called when an <java-name android:name="com.facebook.ads.AdView" />, interstitial or native ad is loaded and ready to be displayed.</para>
		/// </summary>
		/// <java-name>
		/// onAdLoaded
		/// </java-name>
		[global::Android.Runtime.Register ("onAdLoaded", "(Lcom/facebook/ads/Ad;)V", "GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnAdLoaded (global::Com.Facebook.Ads.IAd p0);

		/// <summary>
		/// <para>Called when an AdView failed to load an ad due to an error.</para>
		/// </summary>
		/// <java-name>
		/// onError
		/// </java-name>
		[global::Android.Runtime.Register ("onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V", "GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler:Com.Facebook.Ads.IAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1);

		/// <summary>
		/// <para>Called when this ad impression is logged.</para>
		/// </summary>
		/// <java-name>
		/// onLoggingImpression
		/// </java-name>
		[global::Android.Runtime.Register ("onLoggingImpression", "(Lcom/facebook/ads/Ad;)V", "GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0);
	}

	/// <summary>
	/// <para>The LoadConfigBuilder interface allows an end-user to set the parameters of a load ad operation.</para><para>Once all the wanted settings are set, the <java-name>
	/// build()
	/// </java-name>
	/// method has to be invoked in order to generate the final <java-name>
	/// Ad.LoadAdConfig
	/// </java-name>
	/// object.</para>
	/// </summary><java-name>
	/// com/facebook/ads/Ad$LoadConfigBuilder
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/Ad$LoadConfigBuilder", "", "Com.Facebook.Ads.IAdLoadConfigBuilderInvoker")]
	public interface IAdLoadConfigBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Generates the final <java-name>
		/// Ad.LoadAdConfig
		/// </java-name>
		/// object interpreting all the assigned parameters.</para>
		/// </summary>
		/// <returns>
		/// <para>an instance of <java-name>
		/// Ad.LoadAdConfig
		/// </java-name>
		/// built following the user provided configuration.</para>
		/// </returns>
		/// <java-name>
		/// build
		/// </java-name>
		[global::Android.Runtime.Register ("build", "()Lcom/facebook/ads/Ad$LoadAdConfig;", "GetBuildHandler:Com.Facebook.Ads.IAdLoadConfigBuilderInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		global::Com.Facebook.Ads.IAdLoadAdConfig Build ();

		/// <summary>
		/// <para>Sets the bidPayload.</para>
		/// </summary>
		/// <returns>
		/// <para>the same builder object.</para>
		/// </returns>
		/// <java-name>
		/// withBid
		/// </java-name>
		[global::Android.Runtime.Register ("withBid", "(Ljava/lang/String;)Lcom/facebook/ads/Ad$LoadConfigBuilder;", "GetWithBid_Ljava_lang_String_Handler:Com.Facebook.Ads.IAdLoadConfigBuilderInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		global::Com.Facebook.Ads.IAdLoadConfigBuilder WithBid (string p0);
	}

	/// <summary>
	/// <para>This listener interface exposes various ad SDK notification events. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/AdSDKNotificationListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/AdSDKNotificationListener", "", "Com.Facebook.Ads.IAdSDKNotificationListenerInvoker")]
	public interface IAdSDKNotificationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Called when an ad sdk notification happen.</para>
		/// </summary>
		/// <java-name>
		/// onAdEvent
		/// </java-name>
		[global::Android.Runtime.Register ("onAdEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnAdEvent_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Facebook.Ads.IAdSDKNotificationListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnAdEvent (string p0, global::Android.OS.Bundle p1);
	}

	/// <summary>
	/// <para>FullScreenAd class, used for creating ads like interstitial or rewarded.</para>
	/// </summary><java-name>
	/// com/facebook/ads/FullScreenAd
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/FullScreenAd", "", "Com.Facebook.Ads.IFullScreenAdInvoker")]
	public interface IFullScreenAd : global::Com.Facebook.Ads.IAd {
		/// <summary>
		/// <para>This method returns an instance of the <java-name>
		/// Ad.LoadConfigBuilder
		/// </java-name>
		/// interface, which allows the end-user to compose the configuration for the loading of the current ad. Once all the wanted parameters are set, calling <java-name>
		/// Ad.LoadConfigBuilder.build()
		/// </java-name>
		/// will generate the final configuration.</para>
		/// </summary>
		/// <returns>
		/// <para>An instance of <java-name>
		/// Ad.LoadConfigBuilder
		/// </java-name>
		/// to allow the configuration of the current ad into a <java-name>
		/// Ad.LoadAdConfig
		/// </java-name>
		/// instance.</para>
		/// </returns>
		/// <java-name>
		/// buildLoadAdConfig
		/// </java-name>
		[global::Android.Runtime.Register ("buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;", "GetBuildLoadAdConfigHandler:Com.Facebook.Ads.IFullScreenAdInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		global::Com.Facebook.Ads.IAdLoadConfigBuilder BuildLoadAdConfig ();

		/// <summary>
		/// <para>This method returns an instance of the <java-name>
		/// FullScreenAd.ShowConfigBuilder
		/// </java-name>
		/// interface, which allows the end-user to compose the configuration for the presentation of the current ad. Once all the wanted parameters are set, calling <java-name>
		/// FullScreenAd.ShowConfigBuilder.build()
		/// </java-name>
		/// will generate the final configuration.</para>
		/// </summary>
		/// <returns>
		/// <para>An instance of <java-name>
		/// FullScreenAd.ShowConfigBuilder
		/// </java-name>
		/// to allow the configuration of the current ad into a <java-name>
		/// FullScreenAd.ShowAdConfig
		/// </java-name>
		/// instance.</para>
		/// </returns>
		/// <java-name>
		/// buildShowAdConfig
		/// </java-name>
		[global::Android.Runtime.Register ("buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;", "GetBuildShowAdConfigHandler:Com.Facebook.Ads.IFullScreenAdInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		global::Com.Facebook.Ads.IFullScreenAdShowConfigBuilder BuildShowAdConfig ();

		/// <summary>
		/// <para>Presents the ad to the user.</para>
		/// </summary>
		/// <returns>
		/// <para>True if ad is about to be shown, false in case of failure.</para>
		/// </returns>
		/// <java-name>
		/// show
		/// </java-name>
		[global::Android.Runtime.Register ("show", "()Z", "GetShowHandler:Com.Facebook.Ads.IFullScreenAdInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		bool Show ();
	}

	/// <summary>
	/// <para>The ShowConfigBuilder interface allows an end-user to set the parameters of a show ad operation. In order to set the values, an <java-name>
	/// FullScreenAd.ShowConfigBuilder
	/// </java-name>
	/// object has to be obtained from <java-name>
	/// FullScreenAd.buildShowAdConfig()
	/// </java-name>
	/// .</para><para>Once all the wanted settings are set, the <java-name>
	/// build()
	/// </java-name>
	/// method has to be invoked in order to generate the final <java-name>
	/// FullScreenAd.ShowAdConfig
	/// </java-name>
	/// object.</para>
	/// </summary><java-name>
	/// com/facebook/ads/FullScreenAd$ShowConfigBuilder
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/FullScreenAd$ShowConfigBuilder", "", "Com.Facebook.Ads.IFullScreenAdShowConfigBuilderInvoker")]
	public interface IFullScreenAdShowConfigBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Generates the final <java-name>
		/// FullScreenAd.ShowAdConfig
		/// </java-name>
		/// object interpreting all the assigned parameters.</para>
		/// </summary>
		/// <returns>
		/// <para>An instance of <java-name>
		/// FullScreenAd.ShowAdConfig
		/// </java-name>
		/// built following the user provided configuration.</para>
		/// </returns>
		/// <java-name>
		/// build
		/// </java-name>
		[global::Android.Runtime.Register ("build", "()Lcom/facebook/ads/FullScreenAd$ShowAdConfig;", "GetBuildHandler:Com.Facebook.Ads.IFullScreenAdShowConfigBuilderInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		global::Com.Facebook.Ads.IFullScreenAdShowAdConfig Build ();
	}

	/// <summary>
	/// <para>This listener interface exposes Interstitial + RewardedVideo specific events. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/InterstitialAdExtendedListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAdExtendedListener", "", "Com.Facebook.Ads.IInterstitialAdExtendedListenerInvoker")]
	public interface IInterstitialAdExtendedListener : global::Com.Facebook.Ads.IInterstitialAdListener, global::Com.Facebook.Ads.IAdListener, global::Com.Facebook.Ads.IRewardedAdListener {
		/// <summary>
		/// <para>Called when interstitial activity has been destroyed.</para>
		/// </summary>
		/// <java-name>
		/// onInterstitialActivityDestroyed
		/// </java-name>
		[global::Android.Runtime.Register ("onInterstitialActivityDestroyed", "()V", "GetOnInterstitialActivityDestroyedHandler:Com.Facebook.Ads.IInterstitialAdExtendedListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnInterstitialActivityDestroyed ();
	}

	/// <summary>
	/// <para>This listener interface exposes interstitial specific events. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/InterstitialAdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAdListener", "", "Com.Facebook.Ads.IInterstitialAdListenerInvoker")]
	public interface IInterstitialAdListener : global::Com.Facebook.Ads.IAdListener {
		/// <summary>
		/// <para>Called when Interstitial Ad is dismissed (closed).</para>
		/// </summary>
		/// <java-name>
		/// onInterstitialDismissed
		/// </java-name>
		[global::Android.Runtime.Register ("onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInterstitialAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnInterstitialDismissed (global::Com.Facebook.Ads.IAd p0);

		/// <summary>
		/// <para>Called when interstitial is displayed.</para>
		/// </summary>
		/// <java-name>
		/// onInterstitialDisplayed
		/// </java-name>
		[global::Android.Runtime.Register ("onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInterstitialAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnInterstitialDisplayed (global::Com.Facebook.Ads.IAd p0);
	}

	/// <summary>
	/// <para>This listener interface exposes various events tied to nativeAd being loaded and shown to the end user.</para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/NativeAdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdListener", "", "Com.Facebook.Ads.INativeAdListenerInvoker")]
	public interface INativeAdListener : global::Com.Facebook.Ads.IAdListener {
		/// <summary>
		/// <para>Called when cached native ad media / video is loaded.</para>
		/// </summary>
		/// <java-name>
		/// onMediaDownloaded
		/// </java-name>
		[global::Android.Runtime.Register ("onMediaDownloaded", "(Lcom/facebook/ads/Ad;)V", "GetOnMediaDownloaded_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.INativeAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnMediaDownloaded (global::Com.Facebook.Ads.IAd p0);
	}

	/// <summary>
	/// <para>Exposes rewarded ads specific events.</para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/RewardedAdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedAdListener", "", "Com.Facebook.Ads.IRewardedAdListenerInvoker")]
	public interface IRewardedAdListener : global::System.IDisposable, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Called when an rewarded ad has successfully completed.</para>
		/// </summary>
		/// <java-name>
		/// onRewardedAdCompleted
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardedAdCompleted", "()V", "GetOnRewardedAdCompletedHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnRewardedAdCompleted ();

		/// <summary>
		/// <para>Called after rewarded ad failed do validation.</para>
		/// </summary>
		/// <java-name>
		/// onRewardedAdServerFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardedAdServerFailed", "()V", "GetOnRewardedAdServerFailedHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnRewardedAdServerFailed ();

		/// <summary>
		/// <para>Called after rewarded ad has been validated.</para>
		/// </summary>
		/// <java-name>
		/// onRewardedAdServerSucceeded
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardedAdServerSucceeded", "()V", "GetOnRewardedAdServerSucceededHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnRewardedAdServerSucceeded ();
	}

	/// <summary>
	/// <para>This listener interface exposes extended rewarded-video specific events. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/RewardedVideoAdExtendedListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAdExtendedListener", "", "Com.Facebook.Ads.IRewardedVideoAdExtendedListenerInvoker")]
	public interface IRewardedVideoAdExtendedListener : global::Com.Facebook.Ads.IRewardedVideoAdListener, global::Com.Facebook.Ads.IAdListener {
		/// <summary>
		/// <para>Called when rewarded video activity has been destroyed.</para>
		/// </summary>
		/// <java-name>
		/// onRewardedVideoActivityDestroyed
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardedVideoActivityDestroyed", "()V", "GetOnRewardedVideoActivityDestroyedHandler:Com.Facebook.Ads.IRewardedVideoAdExtendedListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnRewardedVideoActivityDestroyed ();
	}

	/// <summary>
	/// <para>This listener interface exposes rewarded-video specific events. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/RewardedVideoAdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedVideoAdListener", "", "Com.Facebook.Ads.IRewardedVideoAdListenerInvoker")]
	public interface IRewardedVideoAdListener : global::Com.Facebook.Ads.IAdListener {
		/// <summary>
		/// <para>Called when this ad impression is logged.</para>
		/// </summary>
		/// <java-name>
		/// onLoggingImpression
		/// </java-name>
		[global::Android.Runtime.Register ("onLoggingImpression", "(Lcom/facebook/ads/Ad;)V", "GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IRewardedVideoAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0);

		/// <summary>
		/// <para>Called when Rewarded Video Ad is dismissed (closed).</para>
		/// </summary>
		/// <java-name>
		/// onRewardedVideoClosed
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardedVideoClosed", "()V", "GetOnRewardedVideoClosedHandler:Com.Facebook.Ads.IRewardedVideoAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnRewardedVideoClosed ();

		/// <summary>
		/// <para>Called when an rewarded video ad has successfully completed.</para>
		/// </summary>
		/// <java-name>
		/// onRewardedVideoCompleted
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardedVideoCompleted", "()V", "GetOnRewardedVideoCompletedHandler:Com.Facebook.Ads.IRewardedVideoAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnRewardedVideoCompleted ();
	}

	/// <summary>
	/// <para>This listener interface exposes server to server rewarded-video specific events.</para>
	/// </summary>
	/// <java-name>
	/// com/facebook/ads/S2SRewardedVideoAdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/S2SRewardedVideoAdListener", "", "Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker")]
	public interface IS2SRewardedVideoAdListener : global::Com.Facebook.Ads.IRewardedVideoAdListener, global::Com.Facebook.Ads.IAdListener {
		/// <summary>
		/// <para>Called after rewarded video ad failed do validation by Facebook servers.</para>
		/// </summary>
		/// <java-name>
		/// onRewardServerFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardServerFailed", "()V", "GetOnRewardServerFailedHandler:Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnRewardServerFailed ();

		/// <summary>
		/// <para>Called after rewarded video has been validated by Facebook servers.</para>
		/// </summary>
		/// <java-name>
		/// onRewardServerSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onRewardServerSuccess", "()V", "GetOnRewardServerSuccessHandler:Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnRewardServerSuccess ();
	}
}
