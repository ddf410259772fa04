/*
 * Tests the bound classes whose Java side is defined in Sdk against that side, in both directions.
 * Managed calls go through the binding to the Java methods, and the test reads the results back
 * through bound getters or Host. In the other direction, CallFromJava makes a virtual call from
 * Java on a managed subclass, to show that managed overrides are reached. Static fields such as
 * DynamicLoaderFactory's are shared by the whole process.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Ads;
using Com.Facebook.Ads.Internal.Bridge.Gms;
using Com.Facebook.Ads.Internal.Dynamicloading;
using Com.Facebook.Ads.Internal.Settings;
using Com.Facebook.Ads.Internal.Util.Process;
using StandIn;
using Xunit;

#pragma warning disable CS0618, CS0672 // the attributes' members are marked deprecated

public class BoundClassesTests {
	/// <summary>What the Java side gets from a virtual call of that method on the object.</summary>
	static object CallFromJava (Java.Lang.Object target, string name, string signature)
	{
		var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (target.Handle), name, signature);
		return signature.EndsWith ("I") ? JNIEnv.CallIntMethod (target.Handle, id)
			: JNIEnv.GetString (JNIEnv.CallObjectMethod (target.Handle, id), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// A Java-side call to getBackgroundColor reaches this override, which reads the stored value
	/// through base and adds one: storing 41 gives 42.
	/// </summary>
	class BrighterAttributes : NativeAdViewAttributes {
		public override int BackgroundColor => base.BackgroundColor + 1;
	}

	[Fact]
	public void NativeAdViewAttributesStoreOnTheJavaObject ()
	{
		// Both constructors run the same init, so each object gets its own inner attributes API
		// object pointing back at it.
		foreach (var attributes in new [] { new NativeAdViewAttributes (), new NativeAdViewAttributes (Host.NewContext ("com.example.app")) }) {
			Assert.Equal ((false, 0, 0, null), (attributes.Autoplay, attributes.ButtonColor, attributes.TitleTextSize, attributes.Typeface));
			var typeface = new Typeface ();
			// Each bound setter returns the Java object itself, so the chain ends on the same
			// wrapper.
			Assert.Same (attributes, attributes.SetAutoplay (true).SetAutoplayOnMobile (true).SetBackgroundColor (1).SetButtonBorderColor (2)
				.SetButtonColor (3).SetButtonTextColor (4).SetDescriptionTextColor (5).SetTitleTextColor (6).SetTypeface (typeface));
			Assert.Equal ((true, true, 1, 2, 3, 4, 5, 6), (attributes.Autoplay, attributes.AutoplayOnMobile, attributes.BackgroundColor,
				attributes.ButtonBorderColor, attributes.ButtonColor, attributes.ButtonTextColor, attributes.DescriptionTextColor, attributes.TitleTextColor));
			Assert.Same (typeface, attributes.Typeface);

			// The inner API writes to the outer object's fields under other names: CTABackground
			// becomes buttonColor, CTABorder becomes buttonBorderColor, CTAText becomes
			// buttonTextColor, PrimaryText becomes titleTextColor and SecondaryText becomes
			// descriptionTextColor. That is why the expected tuple runs from 11 to 16 in a
			// different getter order.
			var api = attributes.InternalAttributes;
			api.SetBackgroundColor (11);
			api.SetCTABackgroundColor (12);
			api.SetCTABorderColor (13);
			api.SetCTATextColor (14);
			api.SetPrimaryTextColor (15);
			api.SetSecondaryTextColor (16);
			api.SetTypeface (null);
			Assert.Equal ((11, 12, 13, 14, 15, 16, null), (attributes.BackgroundColor, attributes.ButtonColor, attributes.ButtonBorderColor,
				attributes.ButtonTextColor, attributes.TitleTextColor, attributes.DescriptionTextColor, attributes.Typeface));
		}
		var brighter = new BrighterAttributes ();
		brighter.SetBackgroundColor (41);
		Assert.Equal (42, CallFromJava (brighter, "getBackgroundColor", "()I"));
	}

	class PrefixedId : AdvertisingId {
		public PrefixedId () : base ("id-2", false) { }
		/// <summary>
		/// Java's getId reaches this override, so the id "id-2" reaches Java as "app:id-2".
		/// </summary>
		public override string Id => "app:" + base.Id;
	}

	[Fact]
	public void AdvertisingIdReadsItsJavaObject ()
	{
		var id = new AdvertisingId ("id-1", true);
		Assert.Equal (("id-1", true), (id.Id, id.IsLimitAdTracking));
		var fromContext = AdvertisingId.GetAdvertisingIdInfoDirectly (Host.NewContext ("com.example.app", advertisingId: "ad-7", limitAdTracking: true));
		Assert.Equal (("ad-7", true), (fromContext.Id, fromContext.IsLimitAdTracking));
		// A context without an advertising id makes the Java method return null, and the binding
		// passes that on as null.
		Assert.Null (AdvertisingId.GetAdvertisingIdInfoDirectly (Host.NewContext ("com.example.app")));
		Assert.Equal ("app:id-2", CallFromJava (new PrefixedId (), "getId", "()Ljava/lang/String;"));
	}

	class InitListener : Java.Lang.Object, AudienceNetworkAds.IInitListener {
	}

	[Fact]
	public void DynamicLoaderFactoryReachesTheJavaSide ()
	{
		const string factory = "com/facebook/ads/internal/dynamicloading/DynamicLoaderFactory";
		Assert.NotEqual (IntPtr.Zero, new DynamicLoaderFactory ().Handle);
		var context = Host.NewContext ("com.example.app");
		var listener = new InitListener ();
		// initialize stores its four arguments, in order, in the static fields that handed reads
		// back. Object arguments are compared by handle and the flag as true.
		DynamicLoaderFactory.Initialize (context, AdInternalSettings.SSettingsBundle, listener, true);
		var handed = new [] { "context.Landroid/content/Context;", "initSettings.Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;",
			"initListener.Lcom/facebook/ads/AudienceNetworkAds$InitListener;", "fromContentProvider.Z" }.Select (f => Host.ReadStatic (factory, f));
		Assert.Equal (new object [] { context.Handle, AdInternalSettings.SSettingsBundle.Handle, listener.Handle, true }, handed);
		foreach (var on in new [] { true, false }) {
			DynamicLoaderFactory.FallbackMode = on;
			// useLegacyClassLoader has no Java getter, so its field is read directly;
			// LOAD_FROM_ASSETS has no setter, so it is written with Host.SetStatic. The loop runs
			// true and then false, so each value is seen to change.
			DynamicLoaderFactory.SetUseLegacyClassLoader (on);
			Host.SetStatic (factory, "LOAD_FROM_ASSETS.Z", on);
			Assert.Equal ((on, on, on), (DynamicLoaderFactory.FallbackMode, (bool) Host.ReadStatic (factory, "useLegacyClassLoader.Z"), DynamicLoaderFactory.LoadFromAssets));
		}
	}

	[Fact]
	public void ProcessNamesComeFromTheContext ()
	{
		var main = Host.NewContext ("com.example.app");
		var remote = Host.NewContext ("com.example.app", "com.example.app:remote");
		Assert.Equal (("com.example.app", "com.example.app:remote"), (ProcessUtils.GetProcessName (main), ProcessUtils.GetProcessName (remote)));
		// The main context's process name equals its package, so the name is returned as it is.
		// For "com.example.app:remote" the part after ':' is "remote", which gives "db_remote".
		Assert.Equal (("db", "db_remote"), (ProcessUtils.GetProcessSpecificName ("db", main), ProcessUtils.GetProcessSpecificName ("db", remote)));
	}
}
