/*
 * Declares the managed interfaces through which the ads SDK's internal Java API types are reached
 * from .NET for Android code. Each member's Register attribute names the Java method and its JNI
 * signature, plus a connector handler in a matching Invoker type that lets Java call into a
 * managed implementation. The view types form one chain: IAdOptionsViewApi extends
 * IAdComponentViewApiProvider, whose getter returns an IAdComponentViewApi, which extends
 * IAdComponentViewParentApi, which in turn extends IAdComponentView.
 * IAdComponentViewApi.OnAttachedToView receives both a view and a parent API from that chain. The
 * remaining interfaces stand alone and carry no shared state: settings queries, ad size,
 * configuration changes, activity lifecycle forwarding, network initialization and bidder tokens.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <java-name>
	/// com/facebook/ads/internal/api/AdComponentView
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdComponentView", "", "Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker")]
	public interface IAdComponentView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;)V", "GetAddView_Landroid_view_View_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void AddView (global::Android.Views.View p0);

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)V", "GetAddView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void AddView (global::Android.Views.View p0, global::Android.Views.ViewGroup.LayoutParams p1);

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;I)V", "GetAddView_Landroid_view_View_IHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void AddView (global::Android.Views.View p0, int p1);

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V", "GetAddView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void AddView (global::Android.Views.View p0, int p1, global::Android.Views.ViewGroup.LayoutParams p2);

		/// <java-name>
		/// addView
		/// </java-name>
		[global::Android.Runtime.Register ("addView", "(Landroid/view/View;II)V", "GetAddView_Landroid_view_View_IIHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void AddView (global::Android.Views.View p0, int p1, int p2);

		/// <java-name>
		/// onWindowFocusChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onWindowFocusChanged", "(Z)V", "GetOnWindowFocusChanged_ZHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnWindowFocusChanged (bool p0);

		/// <java-name>
		/// setLayoutParams
		/// </java-name>
		[global::Android.Runtime.Register ("setLayoutParams", "(Landroid/view/ViewGroup$LayoutParams;)V", "GetSetLayoutParams_Landroid_view_ViewGroup_LayoutParams_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetLayoutParams (global::Android.Views.ViewGroup.LayoutParams p0);
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AdComponentViewApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdComponentViewApi", "", "Com.Facebook.Ads.Internal.Api.IAdComponentViewApiInvoker")]
	public interface IAdComponentViewApi : global::Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApi {
		/// <java-name>
		/// onAttachedToView
		/// </java-name>
		[global::Android.Runtime.Register ("onAttachedToView", "(Lcom/facebook/ads/internal/api/AdComponentView;Lcom/facebook/ads/internal/api/AdComponentViewParentApi;)V", "GetOnAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnAttachedToView (global::Com.Facebook.Ads.Internal.Api.IAdComponentView p0, global::Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApi p1);
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AdComponentViewApiProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdComponentViewApiProvider", "", "Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProviderInvoker")]
	public interface IAdComponentViewApiProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Read-only property bound to the Java getter getAdComponentViewApi, whose signature
		/// "()Lcom/facebook/ads/internal/api/AdComponentViewApi;" takes no arguments. That is why
		/// it surfaces as a C# property rather than a method. The returned IAdComponentViewApi
		/// inherits from IAdComponentViewParentApi and IAdComponentView, so a caller holding the
		/// provider also reaches the full measure, attach, visibility and addView surface. Because
		/// IAdOptionsViewApi extends this provider, every options-view API exposes the same getter
		/// alongside its icon setters.
		/// </summary>
		global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi AdComponentViewApi {
			/// <java-name>
			/// getAdComponentViewApi
			/// </java-name>
			[global::Android.Runtime.Register ("getAdComponentViewApi", "()Lcom/facebook/ads/internal/api/AdComponentViewApi;", "GetGetAdComponentViewApiHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProviderInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AdComponentViewParentApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdComponentViewParentApi", "", "Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker")]
	public interface IAdComponentViewParentApi : global::Com.Facebook.Ads.Internal.Api.IAdComponentView {
		/// <java-name>
		/// bringChildToFront
		/// </java-name>
		[global::Android.Runtime.Register ("bringChildToFront", "(Landroid/view/View;)V", "GetBringChildToFront_Landroid_view_View_Handler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void BringChildToFront (global::Android.Views.View p0);

		/// <java-name>
		/// onAttachedToWindow
		/// </java-name>
		[global::Android.Runtime.Register ("onAttachedToWindow", "()V", "GetOnAttachedToWindowHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnAttachedToWindow ();

		/// <java-name>
		/// onDetachedFromWindow
		/// </java-name>
		[global::Android.Runtime.Register ("onDetachedFromWindow", "()V", "GetOnDetachedFromWindowHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnDetachedFromWindow ();

		/// <java-name>
		/// onMeasure
		/// </java-name>
		[global::Android.Runtime.Register ("onMeasure", "(II)V", "GetOnMeasure_IIHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnMeasure (int p0, int p1);

		/// <java-name>
		/// onVisibilityChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onVisibilityChanged", "(Landroid/view/View;I)V", "GetOnVisibilityChanged_Landroid_view_View_IHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnVisibilityChanged (global::Android.Views.View p0, int p1);

		/// <java-name>
		/// setMeasuredDimension
		/// </java-name>
		[global::Android.Runtime.Register ("setMeasuredDimension", "(II)V", "GetSetMeasuredDimension_IIHandler:Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetMeasuredDimension (int p0, int p1);
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AdOptionsViewApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdOptionsViewApi", "", "Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker")]
	public interface IAdOptionsViewApi : global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProvider {
		/// <java-name>
		/// setIconColor
		/// </java-name>
		[global::Android.Runtime.Register ("setIconColor", "(I)V", "GetSetIconColor_IHandler:Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetIconColor (int p0);

		/// <java-name>
		/// setIconSizeDp
		/// </java-name>
		[global::Android.Runtime.Register ("setIconSizeDp", "(I)V", "GetSetIconSizeDp_IHandler:Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetIconSizeDp (int p0);

		/// <java-name>
		/// setSingleIcon
		/// </java-name>
		[global::Android.Runtime.Register ("setSingleIcon", "(Z)V", "GetSetSingleIcon_ZHandler:Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetSingleIcon (bool p0);
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AdSettingsApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdSettingsApi", "", "Com.Facebook.Ads.Internal.Api.IAdSettingsApiInvoker")]
	public interface IAdSettingsApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <java-name>
		/// isTestMode
		/// </java-name>
		[global::Android.Runtime.Register ("isTestMode", "(Landroid/content/Context;)Z", "GetIsTestMode_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IAdSettingsApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		bool IsTestMode (global::Android.Content.Context p0);

		/// <java-name>
		/// turnOnDebugger
		/// </java-name>
		[global::Android.Runtime.Register ("turnOnDebugger", "()V", "GetTurnOnDebuggerHandler:Com.Facebook.Ads.Internal.Api.IAdSettingsApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void TurnOnDebugger ();
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AdSizeApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdSizeApi", "", "Com.Facebook.Ads.Internal.Api.IAdSizeApiInvoker")]
	public interface IAdSizeApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Bound to the Java getter getHeight with signature "()I", so the value crosses JNI as a
		/// 32-bit int. Only a getter is declared, so managed code can read the height through this
		/// interface but cannot change it.
		/// </summary>
		int Height {
			/// <java-name>
			/// getHeight
			/// </java-name>
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Ads.Internal.Api.IAdSizeApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

		/// <summary>
		/// Bound to getWidth with signature "()I", mirroring Height. Reading Width and then Height
		/// makes two separate calls into the Java object, one per property access, rather than
		/// fetching both values in one call.
		/// </summary>
		int Width {
			/// <java-name>
			/// getWidth
			/// </java-name>
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Ads.Internal.Api.IAdSizeApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AdViewParentApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AdViewParentApi", "", "Com.Facebook.Ads.Internal.Api.IAdViewParentApiInvoker")]
	public interface IAdViewParentApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <java-name>
		/// onConfigurationChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:Com.Facebook.Ads.Internal.Api.IAdViewParentApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnConfigurationChanged (global::Android.Content.Res.Configuration p0);
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AudienceNetworkActivityApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AudienceNetworkActivityApi", "", "Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker")]
	public interface IAudienceNetworkActivityApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <java-name>
		/// finish
		/// </java-name>
		[global::Android.Runtime.Register ("finish", "(I)V", "GetFinish_IHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void Finish (int p0);

		/// <java-name>
		/// onActivityResult
		/// </java-name>
		[global::Android.Runtime.Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnActivityResult (int p0, int p1, global::Android.Content.Intent p2);

		/// <java-name>
		/// onBackPressed
		/// </java-name>
		[global::Android.Runtime.Register ("onBackPressed", "()V", "GetOnBackPressedHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnBackPressed ();

		/// <java-name>
		/// onConfigurationChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnConfigurationChanged (global::Android.Content.Res.Configuration p0);

		/// <java-name>
		/// onCreate
		/// </java-name>
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnCreate (global::Android.OS.Bundle p0);

		/// <java-name>
		/// onDestroy
		/// </java-name>
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnDestroy ();

		/// <java-name>
		/// onPause
		/// </java-name>
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnPause ();

		/// <java-name>
		/// onResume
		/// </java-name>
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnResume ();

		/// <java-name>
		/// onSaveInstanceState
		/// </java-name>
		[global::Android.Runtime.Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnSaveInstanceState (global::Android.OS.Bundle p0);

		/// <java-name>
		/// onStart
		/// </java-name>
		[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnStart ();

		/// <java-name>
		/// onStop
		/// </java-name>
		[global::Android.Runtime.Register ("onStop", "()V", "GetOnStopHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnStop ();

		/// <java-name>
		/// onTouchEvent
		/// </java-name>
		[global::Android.Runtime.Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		bool OnTouchEvent (global::Android.Views.MotionEvent p0);
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/AudienceNetworkAdsApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/AudienceNetworkAdsApi", "", "Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker")]
	public interface IAudienceNetworkAdsApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Java's boolean getter isInitialized, signature "()Z", surfaces here as a get-only bool
		/// property rather than a method. It sits beside Initialize, which takes a Context, a
		/// MultithreadedBundleWrapper and an AudienceNetworkAds.IInitListener, and beside
		/// OnContentProviderCreated, which takes only a Context. These declarations do not fix any
		/// call order among the three members.
		/// </summary>
		bool IsInitialized {
			/// <java-name>
			/// isInitialized
			/// </java-name>
			[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

		/// <java-name>
		/// getAdFormatForPlacement
		/// </java-name>
		[global::Android.Runtime.Register ("getAdFormatForPlacement", "(Ljava/lang/String;)I", "GetGetAdFormatForPlacement_Ljava_lang_String_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		int GetAdFormatForPlacement (string p0);

		/// <java-name>
		/// initialize
		/// </java-name>
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;)V", "GetInitialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void Initialize (global::Android.Content.Context p0, global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper p1, global::Com.Facebook.Ads.AudienceNetworkAds.IInitListener p2);

		/// <java-name>
		/// onContentProviderCreated
		/// </java-name>
		[global::Android.Runtime.Register ("onContentProviderCreated", "(Landroid/content/Context;)V", "GetOnContentProviderCreated_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnContentProviderCreated (global::Android.Content.Context p0);
	}

	/// <java-name>
	/// com/facebook/ads/internal/api/BidderTokenProviderApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/BidderTokenProviderApi", "", "Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApiInvoker")]
	public interface IBidderTokenProviderApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <java-name>
		/// getBidderToken
		/// </java-name>
		[global::Android.Runtime.Register ("getBidderToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetBidderToken_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		string GetBidderToken (global::Android.Content.Context p0);
	}
}
