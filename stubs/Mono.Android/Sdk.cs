// Stand-in, not the SDK: the SDK's Java side that the binding reaches, written from the binding's
// calls. It stores what it is handed and gives it back; nothing is canned. Private static state
// sits in fields named "name.signature", as the bound static fields are.
using System.Collections.Generic;
using System.Linq;

namespace StandIn {

	/// <summary>
	/// Registers, in the in-process Java world, the ad SDK classes that the binding reaches:
	/// constructors, instance methods and static methods keyed by "name.signature", whose bodies
	/// write their arguments into an object's Fields or a class's StaticFields and read them back.
	/// Define runs the per-class helpers in turn. The bundle wrapper's constructor is registered
	/// first because AdInternalSettings creates its settings bundle with Jvm.New on that class.
	/// StaticProperty takes the setter's parameter type from the text after the '.' in the field
	/// key, so "testMode.Z" gives "setTestMode.(Z)V", and adds getters that return the field.
	/// Statics that take a Context read values such as processName, packageName or advertisingId
	/// from that object's Fields.
	/// </summary>
	static class Sdk {
		const string Settings = "com/facebook/ads/internal/settings/AdInternalSettings";
		const string BundleWrapper = "com/facebook/ads/internal/settings/MultithreadedBundleWrapper";

		internal static void Define ()
		{
			Jvm.Class (BundleWrapper).Constructor ("()V", (self, a) => null);
			Jvm.Class ("com/facebook/ads/ExtraHints").Constructor ("()V", (self, a) => null);
			Jvm.Class ("com/facebook/ads/AdError").Constructor ("(ILjava/lang/String;)V", (self, a) => {
				self.Fields ["errorCode"] = a [0];
				return self.Fields ["errorMessage"] = a [1];
			});
			AdInternalSettings ();
			NativeAdViewAttributes ();
			AdvertisingId ();
			DynamicLoaderFactory ();
			ProcessUtils ();
		}

		static string Text (object javaString) => (string) ((JavaObject) javaString)?.Value;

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

		static void NativeAdViewAttributes ()
		{
			const string attributes = "com/facebook/ads/NativeAdViewAttributes";
			// The attributes API of one attributes object writes through to it.
			var api = Jvm.Class (attributes + "$1");
			api.Interfaces.Add (Jvm.Class ("com/facebook/ads/internal/api/NativeAdViewAttributesApi"));
			foreach (var (setter, field) in new [] {
					("setBackgroundColor.(I)V", "backgroundColor"), ("setCTABackgroundColor.(I)V", "buttonColor"),
					("setCTABorderColor.(I)V", "buttonBorderColor"), ("setCTATextColor.(I)V", "buttonTextColor"),
					("setPrimaryTextColor.(I)V", "titleTextColor"), ("setSecondaryTextColor.(I)V", "descriptionTextColor"),
					("setTypeface.(Landroid/graphics/Typeface;)V", "typeface") })
				api.Method (setter, (self, a) => ((JavaObject) self.Fields ["attributes"]).Fields [field] = a [0]);

			var c = Jvm.Class (attributes);
			JavaMethod init = (self, a) => {
				var inner = new JavaObject (api);
				inner.Fields ["attributes"] = self;
				return self.Fields ["internalAttributes"] = inner;
			};
			c.Constructor ("()V", init).Constructor ("(Landroid/content/Context;)V", init);
			c.Method ("getInternalAttributes.()Lcom/facebook/ads/internal/api/NativeAdViewAttributesApi;", (self, a) => self.Fields ["internalAttributes"]);
			var settable = new [] { ("Autoplay", "Z"), ("AutoplayOnMobile", "Z"), ("BackgroundColor", "I"), ("ButtonBorderColor", "I"),
				("ButtonColor", "I"), ("ButtonTextColor", "I"), ("DescriptionTextColor", "I"), ("TitleTextColor", "I"),
				("Typeface", "Landroid/graphics/Typeface;") };
			foreach (var (name, type) in settable) {
				var field = char.ToLowerInvariant (name [0]) + name.Substring (1);
				c.Method ($"set{name}.({type})L{attributes};", (self, a) => { self.Fields [field] = a [0]; return self; });
			}
			foreach (var (name, type) in settable.Append (("DescriptionTextSize", "I")).Append (("TitleTextSize", "I"))) {
				var field = char.ToLowerInvariant (name [0]) + name.Substring (1);
				object unset = type == "Z" ? false : type == "I" ? 0 : null;
				c.Method ($"get{name}.(){type}", (self, a) => self.Fields.TryGetValue (field, out var value) ? value : unset);
			}
		}

		static void AdvertisingId ()
		{
			const string id = "com/facebook/ads/internal/bridge/gms/AdvertisingId";
			var c = Jvm.Class (id).Constructor ("(Ljava/lang/String;Z)V", (self, a) => {
				self.Fields ["id"] = a [0];
				return self.Fields ["limitAdTracking"] = a [1];
			});
			c.Method ("getId.()Ljava/lang/String;", (self, a) => self.Fields ["id"]);
			c.Method ("isLimitAdTracking.()Z", (self, a) => self.Fields ["limitAdTracking"]);
			c.Static ($"getAdvertisingIdInfoDirectly.(Landroid/content/Context;)L{id};", (_, a) => {
				var context = ((JavaObject) a [0]).Fields;
				return context ["advertisingId"] == null ? null : Jvm.New (id, "(Ljava/lang/String;Z)V", context ["advertisingId"], context ["limitAdTracking"]);
			});
		}

		static void DynamicLoaderFactory ()
		{
			var c = Jvm.Class ("com/facebook/ads/internal/dynamicloading/DynamicLoaderFactory").Constructor ("()V", (self, a) => null);
			StaticProperty (c, "fallbackMode.Z", false, "setFallbackMode", "isFallbackMode.()Z");
			StaticProperty (c, "useLegacyClassLoader.Z", false, "setUseLegacyClassLoader");
			c.StaticFields ["LOAD_FROM_ASSETS.Z"] = false;
			// The arguments of the last call, kept for the host to read.
			var initialized = new [] { "context.Landroid/content/Context;", $"initSettings.L{BundleWrapper};",
				"initListener.Lcom/facebook/ads/AudienceNetworkAds$InitListener;", "fromContentProvider.Z" };
			c.Static ($"initialize.(Landroid/content/Context;L{BundleWrapper};Lcom/facebook/ads/AudienceNetworkAds$InitListener;Z)V", (_, a) => {
				for (int i = 0; i < a.Length; i++)
					c.StaticFields [initialized [i]] = a [i];
				return null;
			});
		}

		static void ProcessUtils ()
		{
			var c = Jvm.Class ("com/facebook/ads/internal/util/process/ProcessUtils");
			c.Static ("getProcessName.(Landroid/content/Context;)Ljava/lang/String;", (_, a) => ((JavaObject) a [0]).Fields ["processName"]);
			// The name itself in the app's main process, else the name and the part of the process name after ':'.
			c.Static ("getProcessSpecificName.(Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;", (_, a) => {
				var context = ((JavaObject) a [1]).Fields;
				string name = Text (a [0]), process = Text (context ["processName"]);
				return process == Text (context ["packageName"]) ? name : name + "_" + process.Substring (process.IndexOf (':') + 1);
			});
		}
	}
}
