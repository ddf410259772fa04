/*
 * Checks that C# classes implementing the bound ad-listener interfaces get each callback when Java
 * calls it by method name and JNI signature, and that Java proxies wrapped as those interfaces get
 * the calls C# makes. Send finds the method on the listener's own Java class and calls it with raw
 * handles. Each listener writes one string per callback into Events, so a single assertion checks
 * order, method and argument together. Every test shares one Error handle and compares it by
 * Handle with what the listener kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Com.Facebook.Ads;
using StandIn;
using Xunit;

/// <summary>An app's own listeners, called by the Java side through JNIEnv as the SDK calls them.</summary>
public class ListenerTests {
	/// <summary>
	/// JNI method descriptors: one Ad argument, or an Ad and an AdError, both returning void.
	/// </summary>
	const string AdOnly = "(Lcom/facebook/ads/Ad;)V";
	const string AdAndError = "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V";
	/// <summary>
	/// Created once for the class; the tests check that the AdError handed to OnError wraps this
	/// same handle.
	/// </summary>
	static readonly IntPtr Error = Host.New ("com/facebook/ads/AdError", "(ILjava/lang/String;)V", 1001, "No fill");

	/// <summary>
	/// The proxy answers only the two getters that Add reads, and any other call gets null, so an
	/// ad's record reads e.g. "p-1/True".
	/// </summary>
	static IntPtr NewAd (string placementId) => Host.NewProxy ((name, signature, args) => name switch {
		"getPlacementId" => placementId,
		"isAdInvalidated" => true,
		_ => null,
	}, "com/facebook/ads/Ad");

	/// <summary>
	/// The method ID comes from the listener's runtime class, so the call goes through its Java
	/// peer into the C# method; each handle is passed as an object JValue, and IntPtr.Zero arrives
	/// as a Java null.
	/// </summary>
	static void Send (Java.Lang.Object listener, string name, string signature, params IntPtr [] args) =>
		JNIEnv.CallVoidMethod (listener.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (listener.Handle), name, signature),
			args.Select (a => new JValue (a)).ToArray ());

	/// <summary>
	/// Shared base of the listeners; as a Java.Lang.Object it has a Java peer that Send can call.
	/// </summary>
	class AdEvents : Java.Lang.Object {
		public readonly List<string> Events = new List<string> ();
		public AdError Error;
		/// <summary>
		/// A null ad is written as "null"; otherwise placement id and invalidated flag, e.g.
		/// "clicked" with ad p-1 gives "clicked p-1/True".
		/// </summary>
		protected void Add (string e, IAd ad) => Events.Add (e + " " + (ad == null ? "null" : ad.PlacementId + "/" + ad.IsAdInvalidated));
		public void OnAdClicked (IAd ad) => Add ("clicked", ad);
		public void OnAdLoaded (IAd ad) => Add ("loaded", ad);
		public void OnLoggingImpression (IAd ad) => Add ("impression", ad);
		/// <summary>
		/// Keeps the error so a test can compare its Handle with the shared Error.
		/// </summary>
		public void OnError (IAd ad, AdError error) { Add ("error", ad); Error = error; }
		/// <summary>
		/// These three live on the base, so Interstitial and Rewarded take them as their interface
		/// methods without declaring them.
		/// </summary>
		public void OnRewardedAdCompleted () => Events.Add ("rewardCompleted");
		public void OnRewardedAdServerFailed () => Events.Add ("serverFailed");
		public void OnRewardedAdServerSucceeded () => Events.Add ("serverSucceeded");
	}

	class Interstitial : AdEvents, IInterstitialAdExtendedListener {
		public void OnInterstitialDisplayed (IAd ad) => Add ("displayed", ad);
		public void OnInterstitialDismissed (IAd ad) => Add ("dismissed", ad);
		public void OnInterstitialActivityDestroyed () => Events.Add ("activityDestroyed");
	}

	class RewardedVideo : AdEvents, IRewardedVideoAdExtendedListener {
		public void OnRewardedVideoCompleted () => Events.Add ("videoCompleted");
		public void OnRewardedVideoClosed () => Events.Add ("videoClosed");
		public void OnRewardedVideoActivityDestroyed () => Events.Add ("activityDestroyed");
	}

	/// <summary>
	/// Empty: the three methods IRewardedAdListener needs come from AdEvents.
	/// </summary>
	class Rewarded : AdEvents, IRewardedAdListener {
	}

	class NativeAd : AdEvents, INativeAdListener {
		public void OnMediaDownloaded (IAd ad) => Add ("media", ad);
	}

	/// <summary>
	/// Declares its own completed and closed callbacks, apart from those of RewardedVideo.
	/// </summary>
	class S2SRewardedVideo : AdEvents, IS2SRewardedVideoAdListener {
		public void OnRewardServerSuccess () => Events.Add ("serverSuccess");
		public void OnRewardServerFailed () => Events.Add ("serverFailed");
		public void OnRewardedVideoCompleted () => Events.Add ("videoCompleted");
		public void OnRewardedVideoClosed () => Events.Add ("videoClosed");
	}

	class Notifications : AdEvents, IAdSDKNotificationListener {
		public Bundle Bundle;
		/// <summary>
		/// Keeps the bundle so its Handle can be compared with the one that was sent.
		/// </summary>
		public void OnAdEvent (string name, Bundle bundle) { Events.Add (name); Bundle = bundle; }
	}

	[Fact]
	public void InterstitialListenerGetsItsTenEvents ()
	{
		// Five ad callbacks, a click with no ad, an error and four no-argument callbacks give
		// eleven records in call order.
		var listener = new Interstitial ();
		var ad = NewAd ("p-1");
		foreach (var name in new [] { "onAdLoaded", "onInterstitialDisplayed", "onLoggingImpression", "onAdClicked", "onInterstitialDismissed" })
			Send (listener, name, AdOnly, ad);
		// IntPtr.Zero reaches OnAdClicked as a null IAd, recorded as "clicked null".
		Send (listener, "onAdClicked", AdOnly, IntPtr.Zero);
		Send (listener, "onError", AdAndError, ad, Error);
		foreach (var name in new [] { "onRewardedAdCompleted", "onRewardedAdServerFailed", "onRewardedAdServerSucceeded", "onInterstitialActivityDestroyed" })
			Send (listener, name, "()V");
		Assert.Equal (new [] { "loaded p-1/True", "displayed p-1/True", "impression p-1/True", "clicked p-1/True", "dismissed p-1/True",
			"clicked null", "error p-1/True", "rewardCompleted", "serverFailed", "serverSucceeded", "activityDestroyed" }, listener.Events);
		Assert.Equal (Error, listener.Error.Handle);
	}

	[Fact]
	public void RewardedVideoListenerGetsItsSevenEvents ()
	{
		var listener = new RewardedVideo ();
		var ad = NewAd ("p-2");
		foreach (var name in new [] { "onAdLoaded", "onLoggingImpression", "onAdClicked" })
			Send (listener, name, AdOnly, ad);
		// A null ad with a real error: the record reads "error null" and Error is still set.
		Send (listener, "onError", AdAndError, IntPtr.Zero, Error);
		foreach (var name in new [] { "onRewardedVideoCompleted", "onRewardedVideoClosed", "onRewardedVideoActivityDestroyed" })
			Send (listener, name, "()V");
		Assert.Equal (new [] { "loaded p-2/True", "impression p-2/True", "clicked p-2/True", "error null",
			"videoCompleted", "videoClosed", "activityDestroyed" }, listener.Events);
		Assert.Equal (Error, listener.Error.Handle);
	}

	[Fact]
	public void RewardedListenerGetsItsThreeEvents ()
	{
		var listener = new Rewarded ();
		// Called in a different order from their declaration, so the record order shows that each
		// call is routed by name.
		foreach (var name in new [] { "onRewardedAdServerSucceeded", "onRewardedAdServerFailed", "onRewardedAdCompleted" })
			Send (listener, name, "()V");
		Assert.Equal (new [] { "serverSucceeded", "serverFailed", "rewardCompleted" }, listener.Events);
	}

	[Fact]
	public void NotificationListenerGetsTheEventAndItsBundle ()
	{
		var listener = new Notifications ();
		var bundle = Host.New ("android/os/Bundle", "()V");
		// The Java string arrives as the C# string "ad_loaded".
		Send (listener, "onAdEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V", JNIEnv.NewString ("ad_loaded"), bundle);
		Assert.Equal (new [] { "ad_loaded" }, listener.Events);
		Assert.Equal (bundle, listener.Bundle.Handle);
	}

	[Fact]
	public void NativeAdAndS2SRewardedVideoListenersBothWays ()
	{
		var ad = NewAd ("p-3");
		var native = new NativeAd ();
		foreach (var name in new [] { "onAdLoaded", "onAdClicked", "onLoggingImpression", "onMediaDownloaded" })
			Send (native, name, AdOnly, ad);
		Send (native, "onMediaDownloaded", AdOnly, IntPtr.Zero);
		Send (native, "onError", AdAndError, ad, Error);
		Assert.Equal (new [] { "loaded p-3/True", "clicked p-3/True", "impression p-3/True", "media p-3/True", "media null", "error p-3/True" }, native.Events);
		Assert.Equal (Error, native.Error.Handle);
		var s2s = new S2SRewardedVideo ();
		foreach (var name in new [] { "onRewardServerSuccess", "onRewardServerFailed", "onRewardedVideoCompleted", "onRewardedVideoClosed" })
			Send (s2s, name, "()V");
		// The S2S listener also gets the Ad callbacks it inherits from AdEvents.
		Send (s2s, "onAdLoaded", AdOnly, ad);
		Send (s2s, "onError", AdAndError, IntPtr.Zero, Error);
		Assert.Equal (new [] { "serverSuccess", "serverFailed", "videoCompleted", "videoClosed", "loaded p-3/True", "error null" }, s2s.Events);

		// Reverse direction: Java proxies wrapped as the listener interfaces, called from C#.
		var calls = new List<string> ();
		IntPtr JavaListener (string name) => Host.NewProxy ((method, signature, args) => {
			// Each call is written as name plus signature, then the arguments: the ad handle as
			// "ad", Error as "error", any other handle as its number, so null gives "0" and a call
			// with no arguments ends in a space.
			calls.Add (method + signature + " " + string.Join (",", args.Select (a => a.Equals (ad) ? "ad" : a.Equals (Error) ? "error" : a.ToString ())));
			return null;
		}, "com/facebook/ads/" + name);
		// DoNotTransfer leaves the handles with the test, so the wrappers don't take them over.
		var adWrapper = Java.Lang.Object.GetObject<IAd> (ad, JniHandleOwnership.DoNotTransfer);
		var error = Java.Lang.Object.GetObject<AdError> (Error, JniHandleOwnership.DoNotTransfer);
		var javaNative = Java.Lang.Object.GetObject<INativeAdListener> (JavaListener ("NativeAdListener"), JniHandleOwnership.DoNotTransfer);
		javaNative.OnMediaDownloaded (adWrapper);
		javaNative.OnAdLoaded (adWrapper);
		// A C# null goes to Java as a null handle, recorded as "0".
		javaNative.OnAdClicked (null);
		javaNative.OnLoggingImpression (adWrapper);
		javaNative.OnError (adWrapper, error);
		var javaS2S = Java.Lang.Object.GetObject<IS2SRewardedVideoAdListener> (JavaListener ("S2SRewardedVideoAdListener"), JniHandleOwnership.DoNotTransfer);
		javaS2S.OnRewardServerSuccess ();
		javaS2S.OnRewardServerFailed ();
		javaS2S.OnRewardedVideoCompleted ();
		javaS2S.OnRewardedVideoClosed ();
		javaS2S.OnLoggingImpression (adWrapper);
		// Passing a null ad with a real error, as in the forward direction.
		javaS2S.OnError (null, error);
		Assert.Equal (new [] { "onMediaDownloaded" + AdOnly + " ad", "onAdLoaded" + AdOnly + " ad", "onAdClicked" + AdOnly + " 0",
			"onLoggingImpression" + AdOnly + " ad", "onError" + AdAndError + " ad,error",
			"onRewardServerSuccess()V ", "onRewardServerFailed()V ", "onRewardedVideoCompleted()V ", "onRewardedVideoClosed()V ",
			"onLoggingImpression" + AdOnly + " ad", "onError" + AdAndError + " 0,error" }, calls);

		// The AdError object doesn't implement the listener interface, so wrapping it as one
		// throws InvalidCastException with a message that names both Java types.
		var refused = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IS2SRewardedVideoAdListener> (Error, JniHandleOwnership.DoNotTransfer));
		Assert.Equal ("Unable to convert instance of type 'com.facebook.ads.AdError' to type 'com.facebook.ads.S2SRewardedVideoAdListener'.", refused.Message);
	}
}
