// The binding in use, as an app uses it, on the stand-in (StandIn.Host plays Android and the SDK):
//   dotnet run --project example -- [placement-id] [test-device-hash ...]
using System;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Ads;
using Com.Facebook.Ads.Internal.Bridge.Gms;
using Com.Facebook.Ads.Internal.Dynamicloading;
using Com.Facebook.Ads.Internal.Settings;
using Com.Facebook.Ads.Internal.Util.Process;
using StandIn;

#pragma warning disable CS0618 // the attributes' members are marked deprecated

// The first command-line argument, if given, becomes the placement id that the proxied ad reports.
// Otherwise "demo-placement" is used.
var placementId = args.Length > 0 ? args [0] : "demo-placement";
// Every further argument is a test device hash. With none, DefaultIfEmpty yields the single entry
// "demo-device", so the list is never empty. For example, arguments "p1 a b" give placement "p1"
// and devices [a, b].
var testDevices = args.Skip (1).DefaultIfEmpty ("demo-device").ToList ();

// The host's part: Android hands the app its context.
var context = Host.NewContext ("com.example.ads", advertisingId: "5d2c1e9a-3f4b-4c6d-8e7f-0a1b2c3d4e5f");

// Test mode and the device list are set here, before the next two lines read them back.
AdInternalSettings.SetTestMode (true);
AdInternalSettings.AddTestDevices (testDevices);
Console.WriteLine ($"test mode: {AdInternalSettings.IsTestMode (context)}");
Console.WriteLine ($"test devices: {string.Join (", ", AdInternalSettings.TestDevicesList)}");

// Each Set call returns the attributes object, so the calls chain. The ARGB literals exceed
// int.MaxValue, so unchecked casts wrap them to negative ints; for example, 0xFFFFFFFF becomes -1.
var attributes = new NativeAdViewAttributes (context)
	.SetBackgroundColor (unchecked ((int) 0xFFFFFFFF))
	.SetTitleTextColor (unchecked ((int) 0xFF212121))
	.SetButtonColor (unchecked ((int) 0xFF3F51B5));
// X8 prints each int as eight hex digits, so -1 shows as FFFFFFFF again.
Console.WriteLine ($"native ad view: background #{attributes.BackgroundColor:X8}, title #{attributes.TitleTextColor:X8}, button #{attributes.ButtonColor:X8}");

var advertisingId = AdvertisingId.GetAdvertisingIdInfoDirectly (context);
Console.WriteLine ($"advertising id: {advertisingId.Id}, limit ad tracking: {advertisingId.IsLimitAdTracking}");

// InitListener declares no methods; it is passed only to satisfy the listener parameter.
DynamicLoaderFactory.Initialize (context, AdInternalSettings.SSettingsBundle, new InitListener (), false);
Console.WriteLine ("initialize: called with the settings bundle and an init listener");
Console.WriteLine ($"process: {ProcessUtils.GetProcessName (context)}");

// The host's part: the SDK loads an interstitial ad and calls the app's listener, as Java does.
var listener = new InterstitialListener ();
// The lambda answers each call on the Ad interface. getPlacementId gets the placement id, and any
// other method gets false, which fits isAdInvalidated's boolean result.
var ad = Host.NewProxy ((name, signature, a) => name == "getPlacementId" ? placementId : (object) false, "com/facebook/ads/Ad");
// Built through AdError's (int, String) constructor with code 1001 and message "No fill".
var error = Host.New ("com/facebook/ads/AdError", "(ILjava/lang/String;)V", 1001, "No fill");
// Looks up the method by name and JNI signature on the listener's Java class, then calls it with
// each handle wrapped in a JValue, the way the Java side delivers an event.
void Send (string name, string signature, params IntPtr [] arguments) =>
	JNIEnv.CallVoidMethod (listener.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (listener.Handle), name, signature),
		arguments.Select (h => new JValue (h)).ToArray ());
// Sends four one-argument events in this order, each with the same ad. onInterstitialDismissed is
// never sent, so its handler prints nothing.
foreach (var name in new [] { "onAdLoaded", "onInterstitialDisplayed", "onAdClicked", "onLoggingImpression" })
	Send (name, "(Lcom/facebook/ads/Ad;)V", ad);
// onError takes both the ad and the error, so it needs its own two-argument signature.
Send ("onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V", ad, error);

class InitListener : Java.Lang.Object, AudienceNetworkAds.IInitListener {
}

/// <summary>
/// Every handler prints ad.PlacementId, which reads the id from the Java ad, so here it prints the
/// placement id chosen at startup.
/// </summary>
class InterstitialListener : Java.Lang.Object, IInterstitialAdListener {
	public void OnAdLoaded (IAd ad) => Console.WriteLine ($"interstitial loaded: {ad.PlacementId}");
	public void OnInterstitialDisplayed (IAd ad) => Console.WriteLine ($"interstitial displayed: {ad.PlacementId}");
	public void OnInterstitialDismissed (IAd ad) => Console.WriteLine ($"interstitial dismissed: {ad.PlacementId}");
	public void OnAdClicked (IAd ad) => Console.WriteLine ($"interstitial clicked: {ad.PlacementId}");
	public void OnLoggingImpression (IAd ad) => Console.WriteLine ($"interstitial impression: {ad.PlacementId}");
	/// <summary>
	/// The error is only tested for null, which prints "none"; anything else prints "received".
	/// </summary>
	public void OnError (IAd ad, AdError error) => Console.WriteLine ($"interstitial error: {ad.PlacementId}, error {(error == null ? "none" : "received")}");
}
