/*
 * Checks the generated wrappers in both directions. In one direction Host.NewProxy gives the
 * handle of a Java object of a named type; its method calls reach a lambda with the method name,
 * signature and arguments, and the lambda's return value is the result. The test wraps that handle
 * as the bound interface and checks what the proxy receives. In the other direction a managed
 * class implements the interface, and JNIEnv.GetMethodID and the Call methods call it as Java
 * would. Most tests log each call as text and compare the whole log, so the order of calls and the
 * text of each argument are part of what is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Com.Facebook.Ads;
using Com.Facebook.Ads.Internal.Api;
using Com.Facebook.Ads.Internal.Bench;
using Com.Facebook.Ads.Internal.Settings;
using Java.Lang;
using Java.Lang.Annotation;
using StandIn;
using Xunit;

/// <summary>Java-side objects wrapped for managed callers, and managed implementations called from Java.</summary>
public class JavaObjectTests {
	/// <summary>
	/// GetObject throws InvalidCastException when the Java object's class does not implement the
	/// target's Java type.
	/// </summary>
	static T Wrap<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.DoNotTransfer);

	/// <summary>
	/// The method is looked up on the object's runtime Java class, and GetMethodID throws when that
	/// class has no method with this name and signature.
	/// </summary>
	static IntPtr Method (IJavaObject target, string name, string signature) =>
		JNIEnv.GetMethodID (JNIEnv.GetObjectClass (target.Handle), name, signature);

	[Fact]
	public void JavaListenersGetEachCallThroughTheirWrappers ()
	{
		// This proxy answers null to every call; only its handle is used, as an argument.
		var ad = Wrap<IAd> (Host.NewProxy ((name, signature, args) => null, "com/facebook/ads/Ad"));
		var error = Wrap<AdError> (Host.New ("com/facebook/ads/AdError", "(ILjava/lang/String;)V", 2001, "Internal error"));
		var bundle = Host.New ("android/os/Bundle", "()V");
		// Labels replace raw handles in the log. IntPtr.Zero is how a null argument reaches the
		// proxy, so it is logged as "null".
		var names = new Dictionary<IntPtr, string> { [ad.Handle] = "ad", [error.Handle] = "error", [bundle] = "bundle", [IntPtr.Zero] = "null" };
		var calls = new List<string> ();
		// Each argument is unboxed as an IntPtr, so this recorder works only for methods whose
		// arguments are all objects. A handle without a label is read as a Java string, which is
		// how "ad_loaded" is logged.
		T Recorder<T> (string name) where T : class, IJavaObject => Wrap<T> (Host.NewProxy ((method, signature, args) => {
			calls.Add (method + signature + " " + string.Join (",", args.Select (a => names.TryGetValue ((IntPtr) a, out var n) ? n : JNIEnv.GetString ((IntPtr) a, 0))));
			return null;
		}, "com/facebook/ads/" + name));

		// The extended interstitial listener also carries the rewarded ad callbacks, so all ten
		// calls go to one proxy, each with its own signature.
		var interstitial = Recorder<IInterstitialAdExtendedListener> ("InterstitialAdExtendedListener");
		interstitial.OnAdLoaded (ad);
		interstitial.OnInterstitialDisplayed (ad);
		interstitial.OnLoggingImpression (ad);
		interstitial.OnAdClicked (null);
		interstitial.OnInterstitialDismissed (ad);
		interstitial.OnError (ad, error);
		interstitial.OnRewardedAdCompleted ();
		interstitial.OnRewardedAdServerFailed ();
		interstitial.OnRewardedAdServerSucceeded ();
		interstitial.OnInterstitialActivityDestroyed ();
		var rewardedVideo = Recorder<IRewardedVideoAdExtendedListener> ("RewardedVideoAdExtendedListener");
		rewardedVideo.OnAdLoaded (ad);
		rewardedVideo.OnLoggingImpression (ad);
		rewardedVideo.OnAdClicked (ad);
		rewardedVideo.OnError (null, error);
		rewardedVideo.OnRewardedVideoCompleted ();
		rewardedVideo.OnRewardedVideoClosed ();
		rewardedVideo.OnRewardedVideoActivityDestroyed ();
		var rewarded = Recorder<IRewardedAdListener> ("RewardedAdListener");
		rewarded.OnRewardedAdServerSucceeded ();
		rewarded.OnRewardedAdServerFailed ();
		rewarded.OnRewardedAdCompleted ();
		Recorder<IAdSDKNotificationListener> ("AdSDKNotificationListener").OnAdEvent ("ad_loaded", Wrap<Android.OS.Bundle> (bundle));

		// The trailing space separates the signature from the argument list, so calls without
		// arguments end with a bare space.
		const string adOnly = "(Lcom/facebook/ads/Ad;)V ";
		Assert.Equal (new [] {
			"onAdLoaded" + adOnly + "ad", "onInterstitialDisplayed" + adOnly + "ad", "onLoggingImpression" + adOnly + "ad",
			"onAdClicked" + adOnly + "null", "onInterstitialDismissed" + adOnly + "ad", "onError(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V ad,error",
			"onRewardedAdCompleted()V ", "onRewardedAdServerFailed()V ", "onRewardedAdServerSucceeded()V ", "onInterstitialActivityDestroyed()V ",
			"onAdLoaded" + adOnly + "ad", "onLoggingImpression" + adOnly + "ad", "onAdClicked" + adOnly + "ad",
			"onError(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V null,error",
			"onRewardedVideoCompleted()V ", "onRewardedVideoClosed()V ", "onRewardedVideoActivityDestroyed()V ",
			"onRewardedAdServerSucceeded()V ", "onRewardedAdServerFailed()V ", "onRewardedAdCompleted()V ",
			"onAdEvent(Ljava/lang/String;Landroid/os/Bundle;)V ad_loaded,bundle" }, calls);

		// A Bundle does not implement RewardedAdListener, so wrapping it fails, and the message
		// gives both types with dots in place of slashes.
		var refused = Assert.Throws<InvalidCastException> (() => Wrap<IRewardedAdListener> (bundle));
		Assert.Equal ("Unable to convert instance of type 'android.os.Bundle' to type 'com.facebook.ads.RewardedAdListener'.", refused.Message);
	}

	/// <summary>
	/// Returns whatever Config holds, so a config made in Java can be handed back to Java
	/// unchanged.
	/// </summary>
	class ShowConfigBuilder : Java.Lang.Object, IFullScreenAdShowConfigBuilder {
		public IFullScreenAdShowAdConfig Config;
		public IFullScreenAdShowAdConfig Build () => Config;
	}

	[Fact]
	public void ShowConfigBuildersBuildBothWays ()
	{
		var made = new List<IntPtr> ();
		// Every call makes a new ShowAdConfig proxy and returns its handle, so made.Single below
		// also proves that Build called Java exactly once.
		var javaBuilder = Wrap<IFullScreenAdShowConfigBuilder> (Host.NewProxy ((name, signature, args) => {
			made.Add (Host.NewProxy ((n, s, a) => null, "com/facebook/ads/FullScreenAd$ShowAdConfig"));
			return made.Last ();
		}, "com/facebook/ads/FullScreenAd$ShowConfigBuilder"));
		var config = javaBuilder.Build ();
		Assert.Equal (made.Single (), config.Handle);

		var managed = new ShowConfigBuilder { Config = config };
		// Java calling build on the managed builder gets back the same handle it made, not a new
		// object.
		Assert.Equal (config.Handle, JNIEnv.CallObjectMethod (managed.Handle, Method (managed, "build", "()Lcom/facebook/ads/FullScreenAd$ShowAdConfig;")));
	}

	[Fact]
	public void SdkEventAnnotationsAnswerFromJava ()
	{
		foreach (var name in new [] { "SDKEventKey", "SDKEventType" }) {
			// self is read when the proxy is called, not when the lambda is made, so
			// annotationType and equals see the proxy's own handle once the assignment below has
			// run.
			var self = IntPtr.Zero;
			self = Host.NewProxy ((method, signature, args) => method switch {
				"annotationType" => JNIEnv.GetObjectClass (self),
				"equals" => (IntPtr) args [0] == self,
				"hashCode" => name.Length,
				_ => "@" + name,
			}, "com/facebook/ads/AdSDKNotificationListener$" + name);
			// Both wrappers are used as IAnnotation, so the checks go through the annotation
			// members.
			IAnnotation annotation = name == "SDKEventKey" ? Wrap<IAdSDKNotificationListenerSDKEventKey> (self) : Wrap<IAdSDKNotificationListenerSDKEventType> (self);
			Assert.Equal (JNIEnv.GetObjectClass (self), annotation.AnnotationType ().Handle);
			// The cast picks Equals(Java.Lang.Object) on the interface instead of object.Equals.
			// The proxy receives its own handle and answers true.
			Assert.True (annotation.Equals ((Java.Lang.Object) annotation));
			Assert.False (annotation.Equals (new Java.Lang.Object ()));
			// hashCode answers the name's length: 11 for SDKEventKey and 12 for SDKEventType.
			Assert.Equal (name.Length, annotation.GetHashCode ());
			Assert.Equal ("@" + name, annotation.ToString ());
		}
	}

	class ViewType : Java.Lang.Object, INativeAdViewTypeApi {
		public int Height => 250;
		public int Width => 300;
		public int Value => 5;
	}

	class ScrollView : Java.Lang.Object, INativeAdScrollViewApi {
		public int Inset;
		public void SetInset (int p0) => Inset = p0;
	}

	class AttributesApi : Java.Lang.Object, INativeAdViewAttributesApi {
		public readonly List<object> Set = new List<object> ();
		public void SetBackgroundColor (int p0) => Set.Add (p0);
		public void SetCTABackgroundColor (int p0) => Set.Add (p0);
		public void SetCTABorderColor (int p0) => Set.Add (p0);
		public void SetCTATextColor (int p0) => Set.Add (p0);
		public void SetPrimaryTextColor (int p0) => Set.Add (p0);
		public void SetSecondaryTextColor (int p0) => Set.Add (p0);
		public void SetTypeface (Typeface p0) => Set.Add (p0);
	}

	class Repairer : Java.Lang.Object, IRepairable {
		public Throwable Seen;
		public void Repair (Throwable p0) => Seen = p0;
	}

	/// <summary>
	/// The order matches the values 1 to 6 used in both directions, so the expected log and the
	/// managed list can be built from the index.
	/// </summary>
	static readonly string [] ColorSetters = { "setBackgroundColor", "setCTABackgroundColor", "setCTABorderColor", "setCTATextColor", "setPrimaryTextColor", "setSecondaryTextColor" };

	[Fact]
	public void ViewApisReachJavaAndJavaReachesManagedOnes ()
	{
		var calls = new List<string> ();
		// One handler serves every view API proxy: it logs the raw arguments and answers 50 and
		// 320 for height and width. Every other call, the void setters included, is answered 4.
		IntPtr JavaApi (string name) => Host.NewProxy ((method, signature, args) => {
			calls.Add (method + " " + string.Join (",", args));
			return method == "getHeight" ? 50 : method == "getWidth" ? 320 : 4;
		}, "com/facebook/ads/internal/api/" + name);
		var typeface = new Typeface ();
		var boom = new Throwable ("boom");

		var viewType = Wrap<INativeAdViewTypeApi> (JavaApi ("NativeAdViewTypeApi"));
		Assert.Equal ((50, 320, 4), (viewType.Height, viewType.Width, viewType.Value));
		Wrap<INativeAdScrollViewApi> (JavaApi ("NativeAdScrollViewApi")).SetInset (7);
		var attributes = Wrap<INativeAdViewAttributesApi> (JavaApi ("NativeAdViewAttributesApi"));
		attributes.SetBackgroundColor (1);
		attributes.SetCTABackgroundColor (2);
		attributes.SetCTABorderColor (3);
		attributes.SetCTATextColor (4);
		attributes.SetPrimaryTextColor (5);
		attributes.SetSecondaryTextColor (6);
		attributes.SetTypeface (typeface);
		Wrap<IRepairable> (JavaApi ("Repairable")).Repair (boom);
		// Getters log a bare trailing space. Typeface and Throwable arguments reach Java as their
		// handles, which is what the log shows.
		Assert.Equal (new [] { "getHeight ", "getWidth ", "getValue ", "setInset 7" }
			.Concat (ColorSetters.Select ((setter, i) => setter + " " + (i + 1)))
			.Concat (new [] { "setTypeface " + typeface.Handle, "repair " + boom.Handle }), calls);

		var managedType = new ViewType ();
		// Java reads the managed values 250, 300 and 5 through int calls on the managed object's
		// handle.
		Assert.Equal (new [] { 250, 300, 5 }, new [] { "getHeight", "getWidth", "getValue" }.Select (m => JNIEnv.CallIntMethod (managedType.Handle, Method (managedType, m, "()I"))));
		var scroll = new ScrollView ();
		JNIEnv.CallVoidMethod (scroll.Handle, Method (scroll, "setInset", "(I)V"), new JValue (7));
		Assert.Equal (7, scroll.Inset);
		var managedAttributes = new AttributesApi ();
		for (int i = 0; i < ColorSetters.Length; i++)
			JNIEnv.CallVoidMethod (managedAttributes.Handle, Method (managedAttributes, ColorSetters [i], "(I)V"), new JValue (i + 1));
		// The Typeface reaches the managed setter as the same managed object that was passed in,
		// which is what the comparison with typeface checks.
		JNIEnv.CallVoidMethod (managedAttributes.Handle, Method (managedAttributes, "setTypeface", "(Landroid/graphics/Typeface;)V"), new JValue (typeface.Handle));
		Assert.Equal (new object [] { 1, 2, 3, 4, 5, 6, typeface }, managedAttributes.Set);
		var repairer = new Repairer ();
		JNIEnv.CallVoidMethod (repairer.Handle, Method (repairer, "repair", "(Ljava/lang/Throwable;)V"), new JValue (boom.Handle));
		// Same shows that the handle is mapped back to the existing managed Throwable rather than
		// to a new wrapper.
		Assert.Same (boom, repairer.Seen);
	}

	/// <summary>
	/// Only show and the two build methods are called from Java below; the other members return
	/// fixed values or do nothing.
	/// </summary>
	class FullScreenAd : Java.Lang.Object, IFullScreenAd {
		public IAdLoadConfigBuilder LoadBuilder;
		public IFullScreenAdShowConfigBuilder ShowBuilder;
		public bool IsAdInvalidated => false;
		public string PlacementId => "app-ad";
		public void Destroy () { }
		public void LoadAd () { }
		public void SetExtraHints (ExtraHints p0) { }
		public IAdLoadConfigBuilder BuildLoadAdConfig () => LoadBuilder;
		public IFullScreenAdShowConfigBuilder BuildShowAdConfig () => ShowBuilder;
		public bool Show () => true;
	}

	class LoadConfigBuilder : Java.Lang.Object, IAdLoadConfigBuilder {
		public string Bid;
		public IAdLoadAdConfig Config;
		public IAdLoadAdConfig Build () => Config;
		public IAdLoadConfigBuilder WithBid (string p0) { Bid = p0; return this; }
	}

	[Fact]
	public void FullScreenAdsAndLoadConfigsBothWays ()
	{
		var calls = new List<string> ();
		// The proxies below read these variables only when they are called, so all four handles
		// are assigned before any call is made.
		IntPtr builder = IntPtr.Zero, bidBuilder = IntPtr.Zero, config = IntPtr.Zero, showBuilder = IntPtr.Zero;
		builder = Host.NewProxy ((method, signature, args) => {
			// Every argument is read as a Java string, which holds for withBid's bid; build has no
			// arguments and logs a bare space.
			calls.Add (method + " " + string.Join (",", args.Select (a => JNIEnv.GetString ((IntPtr) a, 0))));
			return method == "withBid" ? bidBuilder : config;
		}, "com/facebook/ads/Ad$LoadConfigBuilder");
		bidBuilder = Host.NewProxy ((method, signature, args) => null, "com/facebook/ads/Ad$LoadConfigBuilder");
		config = Host.NewProxy ((method, signature, args) => null, "com/facebook/ads/Ad$LoadAdConfig");
		showBuilder = Host.NewProxy ((method, signature, args) => null, "com/facebook/ads/FullScreenAd$ShowConfigBuilder");
		var hints = Wrap<ExtraHints> (Host.New ("com/facebook/ads/ExtraHints", "()V"));
		var javaAd = Wrap<IFullScreenAd> (Host.NewProxy ((method, signature, args) => {
			calls.Add (method + " " + string.Join (",", args));
			return method switch { "getPlacementId" => "fs-1", "isAdInvalidated" or "show" => true, "buildLoadAdConfig" => builder, "buildShowAdConfig" => showBuilder, _ => null };
		}, "com/facebook/ads/FullScreenAd"));
		Assert.Equal (("fs-1", true, true), (javaAd.PlacementId, javaAd.IsAdInvalidated, javaAd.Show ()));
		javaAd.LoadAd ();
		javaAd.Destroy ();
#pragma warning disable CS0618
		javaAd.SetExtraHints (hints);
#pragma warning restore CS0618
		var loadBuilder = javaAd.BuildLoadAdConfig ();
		Assert.Equal (builder, loadBuilder.Handle);
		// withBid returns a different Java builder, and the wrapper follows the returned handle
		// instead of returning itself.
		Assert.Equal (bidBuilder, loadBuilder.WithBid ("bid-payload").Handle);
		Assert.Equal (config, loadBuilder.Build ().Handle);
		Assert.Equal (showBuilder, javaAd.BuildShowAdConfig ().Handle);
		Assert.Equal (new [] { "getPlacementId ", "isAdInvalidated ", "show ", "loadAd ", "destroy ", "setExtraHints " + hints.Handle,
			"buildLoadAdConfig ", "withBid bid-payload", "build ", "buildShowAdConfig " }, calls);

		// The managed builder and ad hold wrappers around the Java config and the Java show
		// builder, so the results below can be compared with the Java handles.
		var appBuilder = new LoadConfigBuilder { Config = Wrap<IAdLoadAdConfig> (config) };
		var appAd = new FullScreenAd { LoadBuilder = appBuilder, ShowBuilder = Wrap<IFullScreenAdShowConfigBuilder> (showBuilder) };
		Assert.True (JNIEnv.CallBooleanMethod (appAd.Handle, Method (appAd, "show", "()Z")));
		Assert.Equal (appBuilder.Handle, JNIEnv.CallObjectMethod (appAd.Handle, Method (appAd, "buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;")));
		Assert.Equal (showBuilder, JNIEnv.CallObjectMethod (appAd.Handle, Method (appAd, "buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;")));
		// The bid reaches the managed method as a new Java string. Because WithBid returns this,
		// Java gets the managed builder's own handle back.
		Assert.Equal (appBuilder.Handle, JNIEnv.CallObjectMethod (appBuilder.Handle, Method (appBuilder, "withBid", "(Ljava/lang/String;)Lcom/facebook/ads/Ad$LoadConfigBuilder;"), new JValue (JNIEnv.NewString ("app-bid"))));
		Assert.Equal ("app-bid", appBuilder.Bid);
		Assert.Equal (config, JNIEnv.CallObjectMethod (appBuilder.Handle, Method (appBuilder, "build", "()Lcom/facebook/ads/Ad$LoadAdConfig;")));

		// ExtraHints does not implement LoadAdConfig. The nested Java type is named with a dot in
		// place of '$' in the message.
		var refused = Assert.Throws<InvalidCastException> (() => Wrap<IAdLoadAdConfig> (hints.Handle));
		Assert.Equal ("Unable to convert instance of type 'com.facebook.ads.ExtraHints' to type 'com.facebook.ads.Ad.LoadAdConfig'.", refused.Message);
	}

	/// <summary>
	/// Base class of the managed implementations below, which log their calls. Java objects are
	/// logged by handle and other values by ToString, so true becomes "True", and a null argument
	/// becomes an empty string.
	/// </summary>
	class Recorder : Java.Lang.Object {
		public readonly List<string> Seen = new List<string> ();
		protected void Add (string call, params object [] args) => Seen.Add (call + " " + string.Join (",", args.Select (a => a is IJavaObject o ? o.Handle.ToString () : a)));
	}

	/// <summary>What a Java proxy is handed: strings as their text, other objects as their handles.</summary>
	static string Arguments (object [] args) => string.Join (",", args.Select (a =>
		a is IntPtr h && h != IntPtr.Zero && JNIEnv.GetClassNameFromInstance (h) == "java.lang.String" ? JNIEnv.GetString (h, 0) : a.ToString ()));

	/// <summary>
	/// Has no members of its own; only its handle is handed to Java.
	/// </summary>
	class InitListener : Java.Lang.Object, AudienceNetworkAds.IInitListener {
	}

	class InitApi : Recorder, IInitApi {
		public bool IsInitialized => true;
		public void Initialize (Context p0, MultithreadedBundleWrapper p1, AudienceNetworkAds.IInitListener p2, int p3) => Add ("initialize", p0, p1, p2, p3);
		public void MaybeAttachCrashListener (Context p0) => Add ("maybeAttachCrashListener", p0);
		public void OnAdEventManagerCreated (Context p0) => Add ("onAdEventManagerCreated", p0);
		public void OnAdLoadInvoked (Context p0) => Add ("onAdLoadInvoked", p0);
		public void OnContentProviderCreated (Context p0) => Add ("onContentProviderCreated", p0);
	}

	class AdsApi : Recorder, IAudienceNetworkAdsApi {
		public bool IsInitialized => true;
		/// <summary>
		/// Always answers 7, so a Java caller can tell this result from the proxy's 3.
		/// </summary>
		public int GetAdFormatForPlacement (string p0) { Add ("getAdFormatForPlacement", p0); return 7; }
		public void Initialize (Context p0, MultithreadedBundleWrapper p1, AudienceNetworkAds.IInitListener p2) => Add ("initialize", p0, p1, p2);
		public void OnContentProviderCreated (Context p0) => Add ("onContentProviderCreated", p0);
	}

	class SettingsApi : Recorder, IAdSettingsApi {
		public bool IsTestMode (Context p0) { Add ("isTestMode", p0); return true; }
		public void TurnOnDebugger () => Add ("turnOnDebugger");
	}

	class TokenApi : Recorder, IBidderTokenProviderApi {
		public string Token;
		/// <summary>
		/// A null token reaches Java as a zero handle, as the last check shows.
		/// </summary>
		public string GetBidderToken (Context p0) { Add ("getBidderToken", p0); return Token; }
	}

	[Fact]
	public void InitAdsSettingsAndTokenApisBothWays ()
	{
		var context = Host.NewContext ("com.example.app");
		var bundle = AdInternalSettings.SSettingsBundle;
		var appListener = new InitListener ();
		var calls = new List<string> ();
		// The proxies answer 3 for the ad format and "token-1" for the token. Every other call,
		// void ones included, is answered true, which serves isInitialized and isTestMode.
		IntPtr JavaApi (string name) => Host.NewProxy ((method, signature, args) => {
			calls.Add (method + " " + Arguments (args));
			return method switch { "getAdFormatForPlacement" => 3, "getBidderToken" => "token-1", _ => true };
		}, "com/facebook/ads/internal/api/" + name);
		var init = Wrap<IInitApi> (JavaApi ("InitApi"));
		Assert.True (init.IsInitialized);
		init.Initialize (context, bundle, appListener, 2);
		init.MaybeAttachCrashListener (context);
		init.OnAdEventManagerCreated (context);
		init.OnAdLoadInvoked (context);
		init.OnContentProviderCreated (context);
		var ads = Wrap<IAudienceNetworkAdsApi> (JavaApi ("AudienceNetworkAdsApi"));
		Assert.True (ads.IsInitialized);
		Assert.Equal (3, ads.GetAdFormatForPlacement ("placement-9"));
		ads.Initialize (context, bundle, appListener);
		ads.OnContentProviderCreated (context);
		var settings = Wrap<IAdSettingsApi> (JavaApi ("AdSettingsApi"));
		Assert.True (settings.IsTestMode (context));
		settings.TurnOnDebugger ();
		Assert.Equal ("token-1", Wrap<IBidderTokenProviderApi> (JavaApi ("BidderTokenProviderApi")).GetBidderToken (context));
		// The handles as text build the expected log, because the proxies log objects by their
		// numbers.
		string c = context.Handle.ToString (), b = bundle.Handle.ToString (), l = appListener.Handle.ToString ();
		Assert.Equal (new [] { "isInitialized ", $"initialize {c},{b},{l},2", "maybeAttachCrashListener " + c, "onAdEventManagerCreated " + c,
			"onAdLoadInvoked " + c, "onContentProviderCreated " + c, "isInitialized ", "getAdFormatForPlacement placement-9", $"initialize {c},{b},{l}",
			"onContentProviderCreated " + c, "isTestMode " + c, "turnOnDebugger ", "getBidderToken " + c }, calls);

		// The listener is a raw Java handle, so the expected managed log uses its number directly,
		// without a wrapper.
		var javaListener = Host.NewProxy ((method, signature, args) => null, "com/facebook/ads/AudienceNetworkAds$InitListener");
		var initApi = new InitApi ();
		Assert.True (JNIEnv.CallBooleanMethod (initApi.Handle, Method (initApi, "isInitialized", "()Z")));
		JNIEnv.CallVoidMethod (initApi.Handle, Method (initApi, "initialize", "(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;I)V"),
			new JValue (context.Handle), new JValue (bundle.Handle), new JValue (javaListener), new JValue (2));
		foreach (var name in new [] { "maybeAttachCrashListener", "onAdEventManagerCreated", "onAdLoadInvoked", "onContentProviderCreated" })
			JNIEnv.CallVoidMethod (initApi.Handle, Method (initApi, name, "(Landroid/content/Context;)V"), new JValue (context.Handle));
		Assert.Equal (new [] { $"initialize {c},{b},{javaListener},2", "maybeAttachCrashListener " + c, "onAdEventManagerCreated " + c,
			"onAdLoadInvoked " + c, "onContentProviderCreated " + c }, initApi.Seen);
		var adsApi = new AdsApi ();
		Assert.True (JNIEnv.CallBooleanMethod (adsApi.Handle, Method (adsApi, "isInitialized", "()Z")));
		// The placement id goes as a new Java string, and the managed method logs its text and
		// returns 7.
		Assert.Equal (7, JNIEnv.CallIntMethod (adsApi.Handle, Method (adsApi, "getAdFormatForPlacement", "(Ljava/lang/String;)I"), new JValue (JNIEnv.NewString ("placement-9"))));
		JNIEnv.CallVoidMethod (adsApi.Handle, Method (adsApi, "initialize", "(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;)V"),
			new JValue (context.Handle), new JValue (bundle.Handle), new JValue (javaListener));
		JNIEnv.CallVoidMethod (adsApi.Handle, Method (adsApi, "onContentProviderCreated", "(Landroid/content/Context;)V"), new JValue (context.Handle));
		Assert.Equal (new [] { "getAdFormatForPlacement placement-9", $"initialize {c},{b},{javaListener}", "onContentProviderCreated " + c }, adsApi.Seen);
		var settingsApi = new SettingsApi ();
		Assert.True (JNIEnv.CallBooleanMethod (settingsApi.Handle, Method (settingsApi, "isTestMode", "(Landroid/content/Context;)Z"), new JValue (context.Handle)));
		JNIEnv.CallVoidMethod (settingsApi.Handle, Method (settingsApi, "turnOnDebugger", "()V"));
		Assert.Equal (new [] { "isTestMode " + c, "turnOnDebugger " }, settingsApi.Seen);
		var tokenApi = new TokenApi { Token = "app-token" };
		var getToken = Method (tokenApi, "getBidderToken", "(Landroid/content/Context;)Ljava/lang/String;");
		Assert.Equal ("app-token", JNIEnv.GetString (JNIEnv.CallObjectMethod (tokenApi.Handle, getToken, new JValue (context.Handle)), 0));
		tokenApi.Token = null;
		// A null managed string comes back to Java as a zero handle rather than as a string.
		Assert.Equal (IntPtr.Zero, JNIEnv.CallObjectMethod (tokenApi.Handle, getToken, new JValue (context.Handle)));
	}

	class Image : Java.Lang.Object, INativeAdImageApi {
		public string Url { get; set; }
		public int Height => 90;
		public int Width => 160;
	}

	class Rating : Java.Lang.Object, INativeAdRatingApi {
		public double Scale => 5;
		public double Value => 3.75;
	}

	/// <summary>
	/// Only FailAtMillis and WarnAtMillis are called from Java below; AnnotationType and Equals
	/// return fixed values.
	/// </summary>
	class Benchmark : Java.Lang.Object, IBenchmark {
		public int FailAtMillis () => 200;
		public int WarnAtMillis () => 50;
		public Class AnnotationType () => null;
		public bool Equals (Java.Lang.Object obj) => false;
	}

	[Fact]
	public void ImageRatingAndBenchmarkApisBothWays ()
	{
		string url = "https://cdn.example/ad.png";
		// self stays zero until the Benchmark proxy is made; only that proxy is asked
		// annotationType or equals, and those calls come after the assignment.
		var self = IntPtr.Zero;
		// The same handler answers every proxy made here: getValue gives 4.5, hashCode 17, and any
		// unlisted call, toString among them, gives "@Benchmark".
		IntPtr JavaApi (string name) => Host.NewProxy ((method, signature, args) => method switch {
			"getHeight" => 50, "getWidth" => 320, "getUrl" => url, "getScale" => 5.0, "getValue" => 4.5,
			"failAtMillis" => 300, "warnAtMillis" => 100, "annotationType" => JNIEnv.GetObjectClass (self),
			"equals" => (IntPtr) args [0] == self, "hashCode" => 17, _ => "@Benchmark",
		}, "com/facebook/ads/internal/" + name);
		var image = Wrap<INativeAdImageApi> (JavaApi ("api/NativeAdImageApi"));
		Assert.Equal ((50, 320, "https://cdn.example/ad.png"), (image.Height, image.Width, image.Url));
		// The handler reads url when it is called, so after this assignment getUrl answers null
		// and Url comes back null.
		url = null;
		Assert.Null (image.Url);
		var rating = Wrap<INativeAdRatingApi> (JavaApi ("api/NativeAdRatingApi"));
		Assert.Equal ((5.0, 4.5), (rating.Scale, rating.Value));
		self = JavaApi ("bench/Benchmark");
		var benchmark = Wrap<IBenchmark> (self);
		// GetHashCode and ToString on the wrapper reach the proxy's hashCode and toString.
		Assert.Equal ((300, 100, 17, "@Benchmark"), (benchmark.FailAtMillis (), benchmark.WarnAtMillis (), benchmark.GetHashCode (), benchmark.ToString ()));
		Assert.Equal (JNIEnv.GetObjectClass (self), benchmark.AnnotationType ().Handle);
		Assert.True (benchmark.Equals ((Java.Lang.Object) benchmark));
		Assert.False (benchmark.Equals (new Java.Lang.Object ()));

		var managedImage = new Image { Url = "https://cdn.example/app.png" };
		Assert.Equal (new [] { 90, 160 }, new [] { "getHeight", "getWidth" }.Select (m => JNIEnv.CallIntMethod (managedImage.Handle, Method (managedImage, m, "()I"))));
		var getUrl = Method (managedImage, "getUrl", "()Ljava/lang/String;");
		Assert.Equal ("https://cdn.example/app.png", JNIEnv.GetString (JNIEnv.CallObjectMethod (managedImage.Handle, getUrl), 0));
		managedImage.Url = null;
		// With Url null, Java receives a zero handle instead of a string.
		Assert.Equal (IntPtr.Zero, JNIEnv.CallObjectMethod (managedImage.Handle, getUrl));
		var managedRating = new Rating ();
		// The expected array is inferred as double, so 5 compares with the 5.0 that
		// CallDoubleMethod returns.
		Assert.Equal (new [] { 5, 3.75 }, new [] { "getScale", "getValue" }.Select (m => JNIEnv.CallDoubleMethod (managedRating.Handle, Method (managedRating, m, "()D"))));
		var managedBenchmark = new Benchmark ();
		Assert.Equal (new [] { 200, 50 }, new [] { "failAtMillis", "warnAtMillis" }.Select (m => JNIEnv.CallIntMethod (managedBenchmark.Handle, Method (managedBenchmark, m, "()I"))));
	}

	/// <summary>
	/// Calls a void method from Java by name and signature, with one JValue for each parameter in
	/// the signature.
	/// </summary>
	static void Send (IJavaObject target, string name, string signature, params JValue [] args) =>
		JNIEnv.CallVoidMethod (target.Handle, Method (target, name, signature), args);

	/// <summary>
	/// All five AddView overloads log "addView", so the log tells them apart only by their
	/// arguments; Java picks each one by its signature.
	/// </summary>
	class ComponentView : Recorder, IAdComponentView {
		public void AddView (View p0) => Add ("addView", p0);
		public void AddView (View p0, ViewGroup.LayoutParams p1) => Add ("addView", p0, p1);
		public void AddView (View p0, int p1) => Add ("addView", p0, p1);
		public void AddView (View p0, int p1, ViewGroup.LayoutParams p2) => Add ("addView", p0, p1, p2);
		public void AddView (View p0, int p1, int p2) => Add ("addView", p0, p1, p2);
		public void OnWindowFocusChanged (bool p0) => Add ("onWindowFocusChanged", p0);
		public void SetLayoutParams (ViewGroup.LayoutParams p0) => Add ("setLayoutParams", p0);
	}

	/// <summary>
	/// Derives from ComponentView, so the same object also answers the view calls, as the parent
	/// API interface needs.
	/// </summary>
	class ParentApi : ComponentView, IAdComponentViewParentApi {
		public void BringChildToFront (View p0) => Add ("bringChildToFront", p0);
		public void OnAttachedToWindow () => Add ("onAttachedToWindow");
		public void OnDetachedFromWindow () => Add ("onDetachedFromWindow");
		public void OnMeasure (int p0, int p1) => Add ("onMeasure", p0, p1);
		public void OnVisibilityChanged (View p0, int p1) => Add ("onVisibilityChanged", p0, p1);
		public void SetMeasuredDimension (int p0, int p1) => Add ("setMeasuredDimension", p0, p1);
	}

	class ComponentViewApi : ParentApi, IAdComponentViewApi {
		public void OnAttachedToView (IAdComponentView p0, IAdComponentViewParentApi p1) => Add ("onAttachedToView", p0, p1);
	}

	class OptionsViewApi : Recorder, IAdOptionsViewApi {
		public IAdComponentViewApi AdComponentViewApi { get; set; }
		public void SetIconColor (int p0) => Add ("setIconColor", p0);
		public void SetIconSizeDp (int p0) => Add ("setIconSizeDp", p0);
		public void SetSingleIcon (bool p0) => Add ("setSingleIcon", p0);
	}

	class ViewParentApi : Recorder, IAdViewParentApi {
		public void OnConfigurationChanged (Configuration p0) => Add ("onConfigurationChanged", p0);
	}

	class SizeApi : Java.Lang.Object, IAdSizeApi {
		public int Height => 250;
		public int Width => 300;
	}

	[Fact]
	public void AdComponentViewsBothWays ()
	{
		var view = Wrap<View> (Host.New ("android/view/View", "()V"));
		var layout = Wrap<ViewGroup.LayoutParams> (Host.New ("android/view/ViewGroup$LayoutParams", "()V"));
		var configuration = Wrap<Configuration> (Host.New ("android/content/res/Configuration", "()V"));
		string v = view.Handle.ToString (), l = layout.Handle.ToString ();
		// The expected text is the same for the Java and the managed direction, since both log
		// objects by handle and true as "True".
		var viewCalls = new [] { "addView " + v, $"addView {v},{l}", $"addView {v},1", $"addView {v},2,{l}", $"addView {v},3,4", "onWindowFocusChanged True", "setLayoutParams " + l };
		var parentCalls = new [] { "bringChildToFront " + v, "onAttachedToWindow ", "onDetachedFromWindow ", "onMeasure 100,200", $"onVisibilityChanged {v},8", "setMeasuredDimension 300,400" };
		void ViewCalls (IAdComponentView target)
		{
			target.AddView (view);
			target.AddView (view, layout);
			target.AddView (view, 1);
			target.AddView (view, 2, layout);
			target.AddView (view, 3, 4);
			target.OnWindowFocusChanged (true);
			target.SetLayoutParams (layout);
		}
		void ParentCalls (IAdComponentViewParentApi target)
		{
			target.BringChildToFront (view);
			target.OnAttachedToWindow ();
			target.OnDetachedFromWindow ();
			target.OnMeasure (100, 200);
			target.OnVisibilityChanged (view, 8);
			target.SetMeasuredDimension (300, 400);
		}

		var calls = new List<string> ();
		var apiHandle = IntPtr.Zero;
		// Every call without a listed answer, the void ones included, is answered apiHandle, so
		// getAdComponentViewApi returns the AdComponentViewApi proxy.
		IntPtr JavaApi (string name) => Host.NewProxy ((method, signature, args) => {
			calls.Add (method + " " + string.Join (",", args));
			return method switch { "getHeight" => 50, "getWidth" => 320, _ => (object) apiHandle };
		}, "com/facebook/ads/internal/api/" + name);
		// apiHandle must be set before the getter proxies are called; the handler reads it at call
		// time.
		apiHandle = JavaApi ("AdComponentViewApi");
		var javaView = Wrap<IAdComponentView> (JavaApi ("AdComponentView"));
		ViewCalls (javaView);
		var javaParent = Wrap<IAdComponentViewParentApi> (JavaApi ("AdComponentViewParentApi"));
		ParentCalls (javaParent);
		ViewCalls (javaParent);
		var javaApi = Wrap<IAdComponentViewApi> (apiHandle);
		javaApi.OnAttachedToView (javaView, javaParent);
		ParentCalls (javaApi);
		ViewCalls (javaApi);
		// Same shows that the handle returned by the provider is mapped to the wrapper that
		// already exists for it.
		Assert.Same (javaApi, Wrap<IAdComponentViewApiProvider> (JavaApi ("AdComponentViewApiProvider")).AdComponentViewApi);
		var options = Wrap<IAdOptionsViewApi> (JavaApi ("AdOptionsViewApi"));
		Assert.Same (javaApi, options.AdComponentViewApi);
		// 0x55 is logged as 85.
		options.SetIconColor (0x55);
		options.SetIconSizeDp (23);
		options.SetSingleIcon (false);
		Wrap<IAdViewParentApi> (JavaApi ("AdViewParentApi")).OnConfigurationChanged (configuration);
		var size = Wrap<IAdSizeApi> (JavaApi ("AdSizeApi"));
		Assert.Equal ((50, 320), (size.Height, size.Width));
		// The log runs in call order: view calls on the view proxy; parent then view calls on the
		// parent proxy; the attach; parent then view calls on the API proxy; then the two getter
		// calls and the rest.
		Assert.Equal (viewCalls.Concat (parentCalls).Concat (viewCalls).Append ($"onAttachedToView {javaView.Handle},{javaParent.Handle}")
			.Concat (parentCalls).Concat (viewCalls).Concat (new [] { "getAdComponentViewApi ", "getAdComponentViewApi ",
			"setIconColor 85", "setIconSizeDp 23", "setSingleIcon False", "onConfigurationChanged " + configuration.Handle, "getHeight ", "getWidth " }), calls);

		// JNI descriptors of the View and LayoutParams parameters, used to build each overload's
		// signature.
		const string V = "Landroid/view/View;", L = "Landroid/view/ViewGroup$LayoutParams;";
		JValue viewArg = new JValue (view.Handle), layoutArg = new JValue (layout.Handle);
		void JavaViewCalls (IJavaObject target)
		{
			Send (target, "addView", $"({V})V", viewArg);
			Send (target, "addView", $"({V}{L})V", viewArg, layoutArg);
			Send (target, "addView", $"({V}I)V", viewArg, new JValue (1));
			Send (target, "addView", $"({V}I{L})V", viewArg, new JValue (2), layoutArg);
			Send (target, "addView", $"({V}II)V", viewArg, new JValue (3), new JValue (4));
			Send (target, "onWindowFocusChanged", "(Z)V", new JValue (true));
			Send (target, "setLayoutParams", $"({L})V", layoutArg);
		}
		var componentView = new ComponentView ();
		JavaViewCalls (componentView);
		Assert.Equal (viewCalls, componentView.Seen);
		var componentViewApi = new ComponentViewApi ();
		Send (componentViewApi, "bringChildToFront", $"({V})V", viewArg);
		Send (componentViewApi, "onAttachedToWindow", "()V");
		Send (componentViewApi, "onDetachedFromWindow", "()V");
		Send (componentViewApi, "onMeasure", "(II)V", new JValue (100), new JValue (200));
		Send (componentViewApi, "onVisibilityChanged", $"({V}I)V", viewArg, new JValue (8));
		Send (componentViewApi, "setMeasuredDimension", "(II)V", new JValue (300), new JValue (400));
		JavaViewCalls (componentViewApi);
		// The two Java handles reach the managed method as wrappers, which the recorder logs by
		// handle.
		Send (componentViewApi, "onAttachedToView", "(Lcom/facebook/ads/internal/api/AdComponentView;Lcom/facebook/ads/internal/api/AdComponentViewParentApi;)V",
			new JValue (javaView.Handle), new JValue (javaParent.Handle));
		Assert.Equal (parentCalls.Concat (viewCalls).Append ($"onAttachedToView {javaView.Handle},{javaParent.Handle}"), componentViewApi.Seen);
		var managedOptions = new OptionsViewApi { AdComponentViewApi = componentViewApi };
		// Java gets the handle of the managed ComponentViewApi stored in the property.
		Assert.Equal (componentViewApi.Handle, JNIEnv.CallObjectMethod (managedOptions.Handle, Method (managedOptions, "getAdComponentViewApi", "()Lcom/facebook/ads/internal/api/AdComponentViewApi;")));
		Send (managedOptions, "setIconColor", "(I)V", new JValue (0x55));
		Send (managedOptions, "setIconSizeDp", "(I)V", new JValue (23));
		Send (managedOptions, "setSingleIcon", "(Z)V", new JValue (false));
		Assert.Equal (new [] { "setIconColor 85", "setIconSizeDp 23", "setSingleIcon False" }, managedOptions.Seen);
		var viewParent = new ViewParentApi ();
		Send (viewParent, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V", new JValue (configuration.Handle));
		Assert.Equal (new [] { "onConfigurationChanged " + configuration.Handle }, viewParent.Seen);
		var managedSize = new SizeApi ();
		Assert.Equal (new [] { 250, 300 }, new [] { "getHeight", "getWidth" }.Select (m => JNIEnv.CallIntMethod (managedSize.Handle, Method (managedSize, m, "()I"))));
	}

	class ActivityApi : Recorder, IAudienceNetworkActivityApi {
		public void Finish (int p0) => Add ("finish", p0);
		public void OnActivityResult (int p0, int p1, Android.Content.Intent p2) => Add ("onActivityResult", p0, p1, p2);
		public void OnBackPressed () => Add ("onBackPressed");
		public void OnConfigurationChanged (Configuration p0) => Add ("onConfigurationChanged", p0);
		/// <summary>
		/// Logs "null" explicitly for a null bundle, since the recorder would otherwise log an
		/// empty string.
		/// </summary>
		public void OnCreate (Android.OS.Bundle p0) => Add ("onCreate", p0 == null ? "null" : p0);
		public void OnDestroy () => Add ("onDestroy");
		public void OnPause () => Add ("onPause");
		public void OnResume () => Add ("onResume");
		public void OnSaveInstanceState (Android.OS.Bundle p0) => Add ("onSaveInstanceState", p0);
		public void OnStart () => Add ("onStart");
		public void OnStop () => Add ("onStop");
		public bool OnTouchEvent (MotionEvent p0) { Add ("onTouchEvent", p0); return true; }
	}

	[Fact]
	public void ActivityApiBothWays ()
	{
		var intent = Wrap<Android.Content.Intent> (Host.New ("android/content/Intent", "()V"));
		var configuration = Wrap<Configuration> (Host.New ("android/content/res/Configuration", "()V"));
		var bundle = Wrap<Android.OS.Bundle> (Host.New ("android/os/Bundle", "()V"));
		var touch = Wrap<MotionEvent> (Host.New ("android/view/MotionEvent", "()V"));
		// "onCreate 0" is how the proxy logs a null bundle, which reaches it as a zero handle.
		var expected = new [] { "finish 1", "onActivityResult 7,-1," + intent.Handle, "onBackPressed ", "onConfigurationChanged " + configuration.Handle,
			"onCreate " + bundle.Handle, "onCreate 0", "onStart ", "onResume ", "onTouchEvent " + touch.Handle, "onPause ", "onSaveInstanceState " + bundle.Handle,
			"onStop ", "onDestroy " };
		var calls = new List<string> ();
		var javaApi = Wrap<IAudienceNetworkActivityApi> (Host.NewProxy ((method, signature, args) => {
			calls.Add (method + " " + string.Join (",", args));
			// The proxy answers false to every call, so OnTouchEvent returns false through the
			// wrapper.
			return false;
		}, "com/facebook/ads/internal/api/AudienceNetworkActivityApi"));
		javaApi.Finish (1);
		javaApi.OnActivityResult (7, -1, intent);
		javaApi.OnBackPressed ();
		javaApi.OnConfigurationChanged (configuration);
		javaApi.OnCreate (bundle);
		javaApi.OnCreate (null);
		javaApi.OnStart ();
		javaApi.OnResume ();
		Assert.False (javaApi.OnTouchEvent (touch));
		javaApi.OnPause ();
		javaApi.OnSaveInstanceState (bundle);
		javaApi.OnStop ();
		javaApi.OnDestroy ();
		Assert.Equal (expected, calls);

		var managed = new ActivityApi ();
		Send (managed, "finish", "(I)V", new JValue (1));
		Send (managed, "onActivityResult", "(IILandroid/content/Intent;)V", new JValue (7), new JValue (-1), new JValue (intent.Handle));
		Send (managed, "onBackPressed", "()V");
		Send (managed, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V", new JValue (configuration.Handle));
		Send (managed, "onCreate", "(Landroid/os/Bundle;)V", new JValue (bundle.Handle));
		// A zero handle reaches the managed OnCreate as null.
		Send (managed, "onCreate", "(Landroid/os/Bundle;)V", new JValue (IntPtr.Zero));
		Send (managed, "onStart", "()V");
		Send (managed, "onResume", "()V");
		Assert.True (JNIEnv.CallBooleanMethod (managed.Handle, Method (managed, "onTouchEvent", "(Landroid/view/MotionEvent;)Z"), new JValue (touch.Handle)));
		Send (managed, "onPause", "()V");
		Send (managed, "onSaveInstanceState", "(Landroid/os/Bundle;)V", new JValue (bundle.Handle));
		Send (managed, "onStop", "()V");
		Send (managed, "onDestroy", "()V");
		// Only the null bundle is written differently: the managed side logs "null" where the
		// proxy logged "0".
		Assert.Equal (expected.Select (call => call == "onCreate 0" ? "onCreate null" : call), managed.Seen);
	}
}
