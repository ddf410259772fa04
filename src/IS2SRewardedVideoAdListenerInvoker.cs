/*
 * Wraps a Java S2SRewardedVideoAdListener, so that managed code can send it server-to-server
 * reward events, and carries the Java side's reward server events into an app's own listener; the
 * inherited events enter through the rewarded-video and ad listener invokers.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	/// <summary>
	/// DoNotGenerateAcw means no Java class is generated for this type, because it wraps a Java
	/// object that already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/S2SRewardedVideoAdListener", DoNotGenerateAcw=true)]
	internal class IS2SRewardedVideoAdListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.IS2SRewardedVideoAdListener {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/S2SRewardedVideoAdListener", typeof (IS2SRewardedVideoAdListenerInvoker));

		/// <summary>
		/// Validate checks handles against this interface class, which _members resolves by JNI
		/// name on first use.
		/// </summary>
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
		/// class_ref holds a global reference to the wrapped object's concrete class, set in the
		/// constructor. Every method ID below is looked up on it, so calls reach that class's
		/// implementations.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Facebook.Ads.IS2SRewardedVideoAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IS2SRewardedVideoAdListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						   JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.S2SRewardedVideoAdListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate rejects a foreign handle first. The local class reference is then made global
		/// so it outlives this call, and the local is freed immediately.
		/// </summary>
		public IS2SRewardedVideoAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static field builds the marshaling delegate once for the whole process and keeps it
		/// reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_onRewardServerFailed;
#pragma warning disable 0169
		static Delegate GetOnRewardServerFailedHandler ()
		{
			if (cb_onRewardServerFailed == null)
				cb_onRewardServerFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardServerFailed);
			return cb_onRewardServerFailed;
		}

		/// <summary>
		/// This is the native entry for Java's onRewardServerFailed. DoNotTransfer borrows
		/// native__this without taking ownership of the reference. GetObject returns the peer
		/// registered for the handle (for example, an app's own listener), so that object's method
		/// runs. A wrapper is made only if no peer is registered.
		/// </summary>
		static void n_OnRewardServerFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IS2SRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IS2SRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardServerFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardServerFailed;
		public void OnRewardServerFailed ()
		{
			// The ID is looked up on the first call and cached per invoker. Because class_ref is
			// the object's own class, the ID names its implementation.
			if (id_onRewardServerFailed == IntPtr.Zero)
				id_onRewardServerFailed = JNIEnv.GetMethodID (class_ref, "onRewardServerFailed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardServerFailed);
		}

		static Delegate cb_onRewardServerSuccess;
#pragma warning disable 0169
		/// <summary>
		/// This mirrors the failure handler: one cached delegate, created on first request.
		/// </summary>
		static Delegate GetOnRewardServerSuccessHandler ()
		{
			if (cb_onRewardServerSuccess == null)
				cb_onRewardServerSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardServerSuccess);
			return cb_onRewardServerSuccess;
		}

		/// <summary>
		/// Same path as n_OnRewardServerFailed, ending in the peer's OnRewardServerSuccess.
		/// </summary>
		static void n_OnRewardServerSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IS2SRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IS2SRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardServerSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardServerSuccess;
		public void OnRewardServerSuccess ()
		{
			if (id_onRewardServerSuccess == IntPtr.Zero)
				id_onRewardServerSuccess = JNIEnv.GetMethodID (class_ref, "onRewardServerSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardServerSuccess);
		}

		IntPtr id_onRewardedVideoClosed;
		/// <summary>
		/// These inherited callbacks have no native handler in this class; they only carry managed
		/// calls into Java through a cached ID.
		/// </summary>
		public void OnRewardedVideoClosed ()
		{
			if (id_onRewardedVideoClosed == IntPtr.Zero)
				id_onRewardedVideoClosed = JNIEnv.GetMethodID (class_ref, "onRewardedVideoClosed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoClosed);
		}

		IntPtr id_onRewardedVideoCompleted;
		public void OnRewardedVideoCompleted ()
		{
			if (id_onRewardedVideoCompleted == IntPtr.Zero)
				id_onRewardedVideoCompleted = JNIEnv.GetMethodID (class_ref, "onRewardedVideoCompleted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoCompleted);
		}

		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;
		public unsafe void OnAdClicked (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");
			// stackalloc gives a one-slot JValue array that lives until the method returns, which
			// is long enough because CallVoidMethod reads it during the call.
			JValue* __args = stackalloc JValue [1];
			// A null ad becomes IntPtr.Zero, which Java sees as null. Any other IAd is cast to
			// Java.Lang.Object to read its Handle, so a non-Java.Lang.Object implementation throws
			// InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
		}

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
		public unsafe void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			// The two slots follow the Java signature's order, ad then AdError. AdError's Handle
			// is read without a cast because it is already a class.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
		}

		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;
		public unsafe void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			// OnLoggingImpression uses the same one-argument pattern as OnAdClicked and
			// OnAdLoaded.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}
	}
}
