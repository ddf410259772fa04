/*
 * Declares C# interfaces that mirror Java interfaces so managed code can call Java objects that
 * implement them, and so managed classes can implement them for Java to call. On each interface,
 * the Register attribute gives the Java type path, an empty signature and the name of an Invoker
 * type that wraps a raw Java object. On each member, it gives the Java method name, its JNI
 * signature and a connector string of the form "handler getter:invoker type, assembly". The
 * runtime matches these strings when binding, so they must stay in step with the Java library. The
 * members share no state, and the declarations require no call order.
 */
namespace Com.Facebook.Ads.Internal.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='InitApi']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/InitApi", "", "Com.Facebook.Ads.Internal.Api.IInitApiInvoker")]
	public interface IInitApi : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The JNI signature "()Z" means no arguments and a Java boolean result, which arrives here
		/// as a C# bool. Because the Java method is a parameterless isInitialized getter, it is
		/// exposed as a read-only property rather than a method. A managed implementation must
		/// still answer through this getter, since Java calls it through the handler named in the
		/// connector string.
		/// </summary>
		bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='InitApi']/method[@name='isInitialized' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='InitApi']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.internal.settings.MultithreadedBundleWrapper'] and parameter[3][@type='com.facebook.ads.AudienceNetworkAds.InitListener'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;I)V", "GetInitialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_IHandler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void Initialize (global::Android.Content.Context p0, global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper p1, global::Com.Facebook.Ads.AudienceNetworkAds.IInitListener p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='InitApi']/method[@name='maybeAttachCrashListener' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("maybeAttachCrashListener", "(Landroid/content/Context;)V", "GetMaybeAttachCrashListener_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void MaybeAttachCrashListener (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='InitApi']/method[@name='onAdEventManagerCreated' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("onAdEventManagerCreated", "(Landroid/content/Context;)V", "GetOnAdEventManagerCreated_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnAdEventManagerCreated (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='InitApi']/method[@name='onAdLoadInvoked' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("onAdLoadInvoked", "(Landroid/content/Context;)V", "GetOnAdLoadInvoked_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnAdLoadInvoked (global::Android.Content.Context p0);

		/// <summary>
		/// The signature "(Landroid/content/Context;)V" takes one android.content.Context and
		/// returns void, like the other Context-taking callbacks above. The connector names a
		/// handler getter on IInitApiInvoker by string. If that invoker type or assembly name
		/// changes without this text changing, Java calls to a managed implementation cannot be
		/// routed.
		/// </summary>
		[global::Android.Runtime.Register ("onContentProviderCreated", "(Landroid/content/Context;)V", "GetOnContentProviderCreated_Landroid_content_Context_Handler:Com.Facebook.Ads.Internal.Api.IInitApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void OnContentProviderCreated (global::Android.Content.Context p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdImageApi']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdImageApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdImageApiInvoker")]
	public interface INativeAdImageApi : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// "()I" is a Java int getter named getHeight, so it becomes a read-only C# int property
		/// called Height. The get prefix is dropped. The value crosses JNI as a 32-bit int without
		/// conversion.
		/// </summary>
		int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdImageApi']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Ads.Internal.Api.INativeAdImageApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

		/// <summary>
		/// "()Ljava/lang/String;" returns a Java String reference that is marshalled to a C# string
		/// on each read. A null Java reference surfaces as a null C# string, so callers should not
		/// assume a non-null Url.
		/// </summary>
		string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdImageApi']/method[@name='getUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Com.Facebook.Ads.Internal.Api.INativeAdImageApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

		/// <summary>
		/// Width pairs with Height and comes from the Java getWidth getter with signature "()I". It
		/// is read through the same invoker as the other members of INativeAdImageApi.
		/// </summary>
		int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdImageApi']/method[@name='getWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Ads.Internal.Api.INativeAdImageApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdRatingApi']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdRatingApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdRatingApiInvoker")]
	public interface INativeAdRatingApi : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Unlike the int getters in the other interfaces, "()D" returns a Java double, so Scale is
		/// a C# double with the same 64-bit IEEE value. The interface itself places no constraint
		/// on its range.
		/// </summary>
		double Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdRatingApi']/method[@name='getScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScale", "()D", "GetGetScaleHandler:Com.Facebook.Ads.Internal.Api.INativeAdRatingApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

		/// <summary>
		/// Value is also "()D", so it is a double here. It is not the same member as
		/// INativeAdViewTypeApi.Value, which is "()I". Each property is bound to its own
		/// interface's Register string, so the two must not be merged or given a shared type.
		/// </summary>
		double Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdRatingApi']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()D", "GetGetValueHandler:Com.Facebook.Ads.Internal.Api.INativeAdRatingApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdScrollViewApi']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdScrollViewApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApiInvoker")]
	public interface INativeAdScrollViewApi : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdScrollViewApi']/method[@name='setInset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setInset", "(I)V", "GetSetInset_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetInset (int p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewAttributesApi']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdViewAttributesApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker")]
	public interface INativeAdViewAttributesApi : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewAttributesApi']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetBackgroundColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewAttributesApi']/method[@name='setCTABackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCTABackgroundColor", "(I)V", "GetSetCTABackgroundColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetCTABackgroundColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewAttributesApi']/method[@name='setCTABorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCTABorderColor", "(I)V", "GetSetCTABorderColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetCTABorderColor (int p0);

		/// <summary>
		/// "(I)V" passes one Java int and returns nothing. A C# int crosses JNI with the same 32
		/// bits. For example, a literal like 0xFF000000 needs unchecked((int)0xFF000000) in C#, and
		/// it arrives in Java as -16777216.
		/// </summary>
		[global::Android.Runtime.Register ("setCTATextColor", "(I)V", "GetSetCTATextColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetCTATextColor (int p0);

		/// <summary>
		/// Like the other setters of INativeAdViewAttributesApi, this takes a single int ("(I)V")
		/// and returns void. Each setter is bound to its own Java method name and handler getter,
		/// so setting one value does not set another through this interface.
		/// </summary>
		[global::Android.Runtime.Register ("setPrimaryTextColor", "(I)V", "GetSetPrimaryTextColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetPrimaryTextColor (int p0);

		/// <summary>
		/// This uses the same "(I)V" shape as the setter above. The connector
		/// GetSetSecondaryTextColor_IHandler encodes the method name and the int parameter ("_I").
		/// Adding an overload with different parameters would need its own Register entry with a
		/// different signature and handler name.
		/// </summary>
		[global::Android.Runtime.Register ("setSecondaryTextColor", "(I)V", "GetSetSecondaryTextColor_IHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetSecondaryTextColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewAttributesApi']/method[@name='setTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
		[global::Android.Runtime.Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "GetSetTypeface_Landroid_graphics_Typeface_Handler:Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void SetTypeface (global::Android.Graphics.Typeface p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewTypeApi']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdViewTypeApi", "", "Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApiInvoker")]
	public interface INativeAdViewTypeApi : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// In INativeAdViewTypeApi, Height is a separate binding from INativeAdImageApi.Height. It
		/// has the same "()I" signature but a connector that points at INativeAdViewTypeApiInvoker,
		/// so an object implementing both interfaces is dispatched through two different handlers.
		/// </summary>
		int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewTypeApi']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

		/// <summary>
		/// Here Value is a Java int getter ("()I"), so it is a C# int. Code that moves between this
		/// interface and INativeAdRatingApi must not assume the two Value properties share a type
		/// or meaning.
		/// </summary>
		int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewTypeApi']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

		/// <summary>
		/// Width is a read-only int from getWidth, signature "()I". Together with Height and Value,
		/// these are the only members shown for this interface, and all three are getters with no
		/// parameters.
		/// </summary>
		int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='NativeAdViewTypeApi']/method[@name='getWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Ads.Internal.Api.INativeAdViewTypeApiInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='Repairable']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/Repairable", "", "Com.Facebook.Ads.Internal.Api.IRepairableInvoker")]
	public interface IRepairable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.api']/interface[@name='Repairable']/method[@name='repair' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("repair", "(Ljava/lang/Throwable;)V", "GetRepair_Ljava_lang_Throwable_Handler:Com.Facebook.Ads.Internal.Api.IRepairableInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		void Repair (global::Java.Lang.Throwable p0);

	}

}

namespace Com.Facebook.Ads.Internal.Bench {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.bench']/interface[@name='Benchmark']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/bench/Benchmark", "", "Com.Facebook.Ads.Internal.Bench.IBenchmarkInvoker")]
	public interface IBenchmark : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.bench']/interface[@name='Benchmark']/method[@name='failAtMillis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("failAtMillis", "()I", "GetFailAtMillisHandler:Com.Facebook.Ads.Internal.Bench.IBenchmarkInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		int FailAtMillis ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.bench']/interface[@name='Benchmark']/method[@name='warnAtMillis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("warnAtMillis", "()I", "GetWarnAtMillisHandler:Com.Facebook.Ads.Internal.Bench.IBenchmarkInvoker, IronSourceFacebookSDK-Android__v6.2.0")]
		int WarnAtMillis ();

	}

}
