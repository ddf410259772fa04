/*
 * Wraps a Java NativeAdListener, so that managed code can send it native ad events, and carries the
 * Java side's onMediaDownloaded into an app's own INativeAdListener; its AdListener events enter
 * through IAdListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	/// <summary>
	/// The class is registered under the Java NativeAdListener name and wraps existing Java
	/// listeners rather than defining a new Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/NativeAdListener", DoNotGenerateAcw=true)]
	internal class INativeAdListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.INativeAdListener {
		/// <summary>
		/// This member table serves java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/NativeAdListener", typeof (INativeAdListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped listener's runtime class; every method ID below is
		/// looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Facebook.Ads.INativeAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.INativeAdListener> (handle, transfer);
		}

		/// <summary>
		/// A handle to an object that is not a NativeAdListener fails here with
		/// InvalidCastException, before a wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						   JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.NativeAdListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed once, then zeroed so a repeated Dispose does not
		/// free it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Converts the local class reference from GetObjectClass into the global class_ref, then
		/// frees the local reference.
		/// </summary>
		public INativeAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// onMediaDownloaded is the only event this class builds a Java-callable delegate for. The
		/// delegate is created on first request and cached in this static field.
		/// </summary>
		static Delegate cb_onMediaDownloaded_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnMediaDownloaded_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onMediaDownloaded_Lcom_facebook_ads_Ad_ == null)
				cb_onMediaDownloaded_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMediaDownloaded_Lcom_facebook_ads_Ad_);
			return cb_onMediaDownloaded_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Both handles are owned by the Java caller, so DoNotTransfer is used. The managed
		/// listener then receives the ad.
		/// </summary>
		static void n_OnMediaDownloaded_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaDownloaded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This caches the method ID per instance; GetMethodID runs only while the field is still
		/// zero.
		/// </summary>
		IntPtr id_onMediaDownloaded_Lcom_facebook_ads_Ad_;
		public unsafe void OnMediaDownloaded (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onMediaDownloaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onMediaDownloaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onMediaDownloaded", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onMediaDownloaded_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// From here on the methods only call out to the Java listener; this class defines no
		/// incoming delegates for them.
		/// </summary>
		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;
		public unsafe void OnAdClicked (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// The ID is resolved on the first OnAdLoaded against class_ref, then reused.
		/// </summary>
		IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;
		public unsafe void OnAdLoaded (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onAdLoaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdLoaded_Lcom_facebook_ads_Ad_, __args);
		}

		IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		/// <summary>
		/// Sends an error event to the Java listener, with the ad and the error in that order.
		/// </summary>
		public unsafe void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The AdError handle is read directly; a null error is sent as a zero handle.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
		}

		/// <summary>
		/// The last cached ID belongs to onLoggingImpression; like the others, it is per instance
		/// and starts at zero.
		/// </summary>
		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;
		public unsafe void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The ad is the only argument. A null ad reaches the Java listener as null.
			JNIEnv.CallVoidMethod (Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}
	}
}
