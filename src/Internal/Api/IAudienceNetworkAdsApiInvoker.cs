/*
 * Bridges initialization and placement queries between managed code and a Java
 * AudienceNetworkAdsApi object. Outgoing calls look up their Java method on first use against
 * class_ref and pass object arguments as handles or null references. For the string argument, they
 * create a temporary Java string that is freed once the call returns. Incoming calls arrive at the
 * n_ methods, which wrap the Java this and arguments without taking their references, convert Java
 * strings to managed ones, and call the managed implementation; the Get...Handler methods build
 * and cache those entry delegates. The constructor must run Validate and set class_ref before any
 * outgoing call.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java AudienceNetworkAdsApi, and carries the Java side's calls on a managed one into it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/AudienceNetworkAdsApi", DoNotGenerateAcw=true)]
	internal class IAudienceNetworkAdsApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi {

		/// <summary>
		/// Peer member table for the Java interface; ThresholdType and java_class_ref come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/AudienceNetworkAdsApi", typeof (global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApiInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		global::System.IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for a handle, taking over the caller's reference only when transfer
		/// says so.
		/// </summary>
		public static new global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi> (handle, transfer);
		}

		/// <summary>
		/// Guards the base constructor: an object of an unrelated Java class throws
		/// InvalidCastException with its actual class name instead of being wrapped.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.AudienceNetworkAdsApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference at most once, because the field is zeroed after the
			// delete.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAudienceNetworkAdsApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref holds the object's concrete class as a global reference, which keeps the
			// class alive so cached method IDs stay valid after this constructor returns.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_isInitialized;
#pragma warning restore 0169

		static global::System.Delegate GetIsInitializedHandler ()
		{
			// Built once, then cached for every later request for the isInitialized callback.
			if (cb_isInitialized == null)
				cb_isInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialized);
			return cb_isInitialized;
		}

		static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
		{
			// Reads IsInitialized from the managed implementation and returns it to Java as the
			// boolean result.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialized;
		}

		IntPtr id_isInitialized;
		public unsafe bool IsInitialized {
			get {
				// The ID is resolved on the first read only and then reused for every later read
				// on this instance.
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isInitialized);
			}
		}

#pragma warning disable 0169
		static global::System.Delegate cb_getAdFormatForPlacement_Ljava_lang_String_;
#pragma warning restore 0169

		static global::System.Delegate GetGetAdFormatForPlacement_Ljava_lang_String_Handler ()
		{
			if (cb_getAdFormatForPlacement_Ljava_lang_String_ == null)
				cb_getAdFormatForPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetAdFormatForPlacement_Ljava_lang_String_);
			return cb_getAdFormatForPlacement_Ljava_lang_String_;
		}

		static int n_GetAdFormatForPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed one without taking its reference, which stays
			// with the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetAdFormatForPlacement (p0);
		}

		IntPtr id_getAdFormatForPlacement_Ljava_lang_String_;
		public unsafe int GetAdFormatForPlacement (string p0)
		{
			// The lookup happens once per instance, with the string-to-int signature.
			if (id_getAdFormatForPlacement_Ljava_lang_String_ == IntPtr.Zero)
				id_getAdFormatForPlacement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAdFormatForPlacement", "(Ljava/lang/String;)I");
			// NewString makes a local Java string reference from the managed string, owned by this
			// method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is kept in __ret so the temporary string can be deleted before returning.
			int __ret = JNIEnv.CallIntMethod (Handle, id_getAdFormatForPlacement_Ljava_lang_String_, __args);
			// Freed right after the call so repeated lookups do not build up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static global::System.Delegate cb_initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_;
#pragma warning restore 0169

		static global::System.Delegate GetInitialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_Handler ()
		{
			// The delegate for the three-argument initialize callback is made once and reused.
			if (cb_initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_ == null)
				cb_initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_);
			return cb_initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_;
		}

		static void n_Initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// this and all three object arguments are wrapped with DoNotTransfer, leaving every
			// reference with the JNI caller.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener is looked up as the nested interface type, matching the nested Java
			// type in the method signature.
			global::Com.Facebook.Ads.AudienceNetworkAds.IInitListener p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AudienceNetworkAds.IInitListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0, p1, p2);
		}

		IntPtr id_initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_;
		public unsafe void Initialize (global::Android.Content.Context p0, global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper p1, global::Com.Facebook.Ads.AudienceNetworkAds.IInitListener p2)
		{
			// The signature names the nested listener type with a $, as JNI requires for nested
			// classes; the ID is cached after the first call.
			if (id_initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// The listener is cast to Java.Lang.Object to reach its Handle, so an implementation
			// that does not derive from Java.Lang.Object throws InvalidCastException here.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The three slots keep the Java signature's order: context, bundle wrapper, then
			// listener; null entries go as null references.
			JNIEnv.CallVoidMethod (Handle, id_initialize_Landroid_content_Context_Lcom_facebook_ads_internal_settings_MultithreadedBundleWrapper_Lcom_facebook_ads_AudienceNetworkAds_InitListener_, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onContentProviderCreated_Landroid_content_Context_;
#pragma warning restore 0169

		static global::System.Delegate GetOnContentProviderCreated_Landroid_content_Context_Handler ()
		{
			// Cached delegate for the content-provider callback, created on the first request.
			if (cb_onContentProviderCreated_Landroid_content_Context_ == null)
				cb_onContentProviderCreated_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnContentProviderCreated_Landroid_content_Context_);
			return cb_onContentProviderCreated_Landroid_content_Context_;
		}

		static void n_OnContentProviderCreated_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the Java this and the Context argument without taking either reference, then
			// calls the managed method.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkAdsApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnContentProviderCreated (p0);
		}

		IntPtr id_onContentProviderCreated_Landroid_content_Context_;
		public unsafe void OnContentProviderCreated (global::Android.Content.Context p0)
		{
			// The method ID is looked up once against class_ref; later calls reuse it.
			if (id_onContentProviderCreated_Landroid_content_Context_ == IntPtr.Zero)
				id_onContentProviderCreated_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onContentProviderCreated", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Context is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onContentProviderCreated_Landroid_content_Context_, __args);
		}
	}
}
