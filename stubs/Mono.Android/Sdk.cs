// Stand-in, not the SDK: the SDK's Java side that the binding reaches, written from the binding's
// calls. It stores what it is handed and gives it back; nothing is canned. Private state sits in
// fields named "name.signature", as the bound static fields are.
using System.Collections.Generic;

namespace StandIn {

	static class Sdk {
		const string Settings = "com/facebook/ads/internal/settings/AdInternalSettings";
		const string BundleWrapper = "com/facebook/ads/internal/settings/MultithreadedBundleWrapper";

		internal static void Define ()
		{
			Jvm.Class (BundleWrapper).Constructor ("()V", (self, a) => null);
			AdInternalSettings ();
		}

		/// <summary>A static Java field with a setter and getters, all by their JNI names.</summary>
		static void StaticProperty (JavaClass c, string field, object initial, string setter, params string [] getters)
		{
			c.StaticFields [field] = initial;
			var type = field.Substring (field.IndexOf ('.') + 1);
			c.Static ($"{setter}.({type})V", (_, a) => c.StaticFields [field] = a [0]);
			foreach (var getter in getters)
				c.Static (getter, (_, a) => c.StaticFields [field]);
		}

		static void AdInternalSettings ()
		{
			var c = Jvm.Class (Settings).Constructor ("()V", (self, a) => null);
			var s = c.StaticFields;
			StaticProperty (c, "testMode.Z", false, "setTestMode", "isExplicitTestMode.()Z", "isTestMode.(Landroid/content/Context;)Z");
			StaticProperty (c, "debugBuild.Z", false, "setDebugBuild", "isDebugBuild.()Z");
			StaticProperty (c, "videoAutoplay.Z", false, "setVideoAutoplay", "isVideoAutoplay.()Z");
			StaticProperty (c, "videoAutoplayOnMobile.Z", false, "setVideoAutoplayOnMobile", "isVideoAutoplayOnMobile.()Z");
			StaticProperty (c, "visibleAnimation.Z", false, "setVisibleAnimation", "isVisibleAnimation.()Z");
			StaticProperty (c, "mediationService.Ljava/lang/String;", null, "setMediationService", "getMediationService.()Ljava/lang/String;");
			StaticProperty (c, "urlPrefix.Ljava/lang/String;", null, "setUrlPrefix", "getUrlPrefix.()Ljava/lang/String;");
			s ["debuggerOn.Z"] = false;
			c.Static ("isDebuggerOn.()Z", (_, a) => s ["debuggerOn.Z"]);
			c.Static ("turnOnSDKDebugger.(Landroid/content/Context;)V", (_, a) => s ["debuggerOn.Z"] = true);

			const string devices = "testDevices.Ljava/util/ArrayList;";
			s [devices] = Jvm.NewArrayList (new JavaObject [0]);
			List<JavaObject> Devices () => (List<JavaObject>) ((JavaObject) s [devices]).Value;
			c.Static ("addTestDevice.(Ljava/lang/String;)V", (_, a) => { Devices ().Add ((JavaObject) a [0]); return null; });
			c.Static ("addTestDevices.(Ljava/util/Collection;)V", (_, a) => { Devices ().AddRange ((List<JavaObject>) ((JavaObject) a [0]).Value); return null; });
			c.Static ("clearTestDevices.()V", (_, a) => { Devices ().Clear (); return null; });
			c.Static ("getTestDevicesList.()Ljava/util/ArrayList;", (_, a) => s [devices]);

			const string bundle = "sSettingsBundle.Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;";
			const string update = "sDataProcessingOptionsUpdate.Ljava/util/concurrent/atomic/AtomicBoolean;";
			s [bundle] = Jvm.New (BundleWrapper, "()V");
			s [update] = new JavaObject (Jvm.Class ("java/util/concurrent/atomic/AtomicBoolean"), false);
			c.Static ("setDataProcessingOptions.([Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V", (_, a) => {
				var entries = ((JavaObject) s [bundle]).Fields;
				entries ["DATA_PROCESSING_OPTIONS_KEY"] = a [0];
				entries ["DATA_PROCESSING_OPTIONS_COUNTRY_KEY"] = a [1];
				entries ["DATA_PROCESSING_OPTIONS_STATE_KEY"] = a [2];
				((JavaObject) s [update]).Value = true;
				return null;
			});
		}
	}
}
