/*
 * Runs one long test of the AdInternalSettings binding against the Java class that
 * Sdk.AdInternalSettings defines, writing each setting through the bound API and reading it back.
 * That class's statics last for the whole process, and several settings here are turned on and
 * then back off. The starting values the test asserts, false for the debugger and for the data
 * processing flag, hold only while nothing earlier in the process has changed them. Host reads and
 * handle comparisons check that the values reach the Java fields, not just a managed copy.
 */
using System;
using System.Collections.Generic;
using Com.Facebook.Ads.Internal.Settings;
using Java.Lang;
using StandIn;
using Xunit;

public class AdInternalSettingsTests {
	const string BundleField = "sSettingsBundle.Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;";

	[Fact]
	public void SettingsReachTheJavaSideAndComeBack ()
	{
		var context = Host.NewContext ("com.example.app");
		Assert.NotEqual (IntPtr.Zero, new AdInternalSettings ().Handle);

		AdInternalSettings.SetTestMode (true);
		// Both getters return the same static field testMode.Z, so they always agree; the context
		// is passed but not read on the Java side.
		Assert.True (AdInternalSettings.IsExplicitTestMode && AdInternalSettings.IsTestMode (context));
		AdInternalSettings.SetTestMode (false);
		Assert.False (AdInternalSettings.IsExplicitTestMode || AdInternalSettings.IsTestMode (context));
		foreach (var on in new [] { true, false }) {
			// The chained assignments set all four flags to the same value, and the loop runs true
			// and then false so that each setter is checked both ways; the flags end the test off.
			AdInternalSettings.DebugBuild = AdInternalSettings.VideoAutoplay = on;
			AdInternalSettings.VideoAutoplayOnMobile = AdInternalSettings.VisibleAnimation = on;
			Assert.Equal (new [] { on, on, on, on }, new [] { AdInternalSettings.DebugBuild, AdInternalSettings.VideoAutoplay,
				AdInternalSettings.VideoAutoplayOnMobile, AdInternalSettings.VisibleAnimation });
		}
		// turnOnSDKDebugger only ever sets debuggerOn.Z to true and nothing turns it off, so this
		// check must come before the call.
		Assert.False (AdInternalSettings.IsDebuggerOn);
		AdInternalSettings.TurnOnSDKDebugger (context);
		Assert.True (AdInternalSettings.IsDebuggerOn);

		AdInternalSettings.MediationService = "mediator";
		AdInternalSettings.UrlPrefix = "staging";
		Assert.Equal (("mediator", "staging"), (AdInternalSettings.MediationService, AdInternalSettings.UrlPrefix));
		// A null assignment reaches the Java setter as a null string and reads back as null, not
		// as an empty string.
		AdInternalSettings.MediationService = AdInternalSettings.UrlPrefix = null;
		Assert.Equal ((null, null), (AdInternalSettings.MediationService, AdInternalSettings.UrlPrefix));

		AdInternalSettings.AddTestDevice ("a");
		AdInternalSettings.AddTestDevices (new List<string> { "b", "c" });
		// addTestDevices appends the collection after the devices already stored, so "a" comes
		// first.
		Assert.Equal (new [] { "a", "b", "c" }, AdInternalSettings.TestDevicesList);
		AdInternalSettings.ClearTestDevices ();
		Assert.Empty (AdInternalSettings.TestDevicesList);

		var bundle = AdInternalSettings.SSettingsBundle;
		// The wrapper that the binding returns and the Java static field refer to the same Java
		// object, so their handles are equal.
		Assert.Equal (Host.ReadStatic ("com/facebook/ads/internal/settings/AdInternalSettings", BundleField), bundle.Handle);
		Assert.False ((bool) Host.Read (AdInternalSettings.SDataProcessingOptionsUpdate.Handle));
		AdInternalSettings.SetDataProcessingOptions (new [] { "LDU" }, new Integer (1), new Integer (1000));
		var entries = (IDictionary<string, object>) Host.Read (bundle.Handle);
		// The entries are the bundle object's fields, and these lookups succeed only if the bound
		// key constants equal the field names that setDataProcessingOptions writes.
		Assert.Equal (new object [] { "LDU" }, entries [AdInternalSettings.DataProcessingOptionsKey]);
		Assert.Equal (1, entries [AdInternalSettings.DataProcessingOptionsCountryKey]);
		Assert.Equal (1000, entries [AdInternalSettings.DataProcessingOptionsStateKey]);
		Assert.True ((bool) Host.Read (AdInternalSettings.SDataProcessingOptionsUpdate.Handle));
		// An empty array with two null Integers still writes all three entries, so the country and
		// state entries become null rather than keeping 1 and 1000.
		AdInternalSettings.SetDataProcessingOptions (new string [0], null, null);
		entries = (IDictionary<string, object>) Host.Read (bundle.Handle);
		Assert.Null (entries [AdInternalSettings.DataProcessingOptionsCountryKey]);
		Assert.Null (entries [AdInternalSettings.DataProcessingOptionsStateKey]);
	}
}
