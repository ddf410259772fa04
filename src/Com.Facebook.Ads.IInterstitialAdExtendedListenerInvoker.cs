/*
 * Wraps a Java object that implements the ad listener interface so managed code can call it, and
 * routes calls from Java into managed listeners. Outbound, each public method looks up a JNI
 * method ID on the object's runtime class, caches it per instance, and invokes the Java method
 * with its arguments packed as JValues. Inbound, each static n_ method resolves the Java receiver
 * and arguments to managed objects and calls the matching interface method; its delegate is built
 * lazily by a Get…Handler method. The constructor must set class_ref before any outbound call, and
 * Dispose releases it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Facebook.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InterstitialAdExtendedListener']"
	[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAdExtendedListener", DoNotGenerateAcw=true)]
	internal class IInterstitialAdExtendedListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.IInterstitialAdExtendedListener {

		/// <summary>
		/// One static peer-members table shared by every instance; it binds the Java interface name
		/// to this managed type and supplies both the interface class handle and the managed peer
		/// type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/InterstitialAdExtendedListener", typeof (IInterstitialAdExtendedListenerInvoker));

		/// <summary>
		/// This is the interface's class, used only by Validate to check a handle; it differs from
		/// class_ref, which is the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete runtime class from class_ref rather than the interface
		/// class, so it is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// deleted in Dispose; every outbound method ID is looked up against it, so outbound calls
		/// belong between those two points.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle, typed as the listener interface; transfer
		/// says whether ownership of the handle passes to the returned object.
		/// </summary>
		public static Com.Facebook.Ads.IInterstitialAdExtendedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, because it is evaluated as the
		/// base() argument. A handle whose object does not implement the interface is rejected with
		/// an InvalidCastException naming its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.InterstitialAdExtendedListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once: zeroing it after the delete makes a
		/// second Dispose skip the delete. The base call then releases the instance handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only for the current native
		/// frame. It is promoted to a global reference so class_ref stays usable across later
		/// calls, and the local one is deleted at once so it does not take up a slot in the local
		/// reference table.
		/// </summary>
		public IInterstitialAdExtendedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached in a static field, so one delegate is shared by all instances and stays reachable
		/// rather than being collected.
		/// </summary>
		static Delegate cb_onInterstitialActivityDestroyed;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on first request and returns the same one afterwards. The
		/// null check is not locked, so two first calls at once may each build a delegate, and the
		/// last one stored wins.
		/// </summary>
		static Delegate GetOnInterstitialActivityDestroyedHandler ()
		{
			if (cb_onInterstitialActivityDestroyed == null)
				cb_onInterstitialActivityDestroyed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInterstitialActivityDestroyed);
			return cb_onInterstitialActivityDestroyed;
		}

		/// <summary>
		/// Inbound entry point from Java. The receiver handle belongs to the caller, so it is
		/// looked up with DoNotTransfer, and the call is forwarded to whatever managed object
		/// implements the interface.
		/// </summary>
		static void n_OnInterstitialActivityDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialActivityDestroyed ();
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialActivityDestroyed;
		/// <summary>
		/// On the first call it resolves the method by name and the signature "()V", meaning no
		/// arguments and a void return, against class_ref. It caches the ID in an instance field,
		/// so later calls skip the lookup.
		/// </summary>
		public void OnInterstitialActivityDestroyed ()
		{
			if (id_onInterstitialActivityDestroyed == IntPtr.Zero)
				id_onInterstitialActivityDestroyed = JNIEnv.GetMethodID (class_ref, "onInterstitialActivityDestroyed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInterstitialActivityDestroyed);
		}

		static Delegate cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == null)
				cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_);
			return cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Both the receiver and the ad argument are borrowed handles from the Java caller, so
		/// neither wrapper takes ownership.
		/// </summary>
		static void n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialDismissed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// The ID is looked up with signature "(Lcom/facebook/ads/Ad;)V": one object argument of
		/// the ad type and a void return.
		/// </summary>
		public unsafe void OnInterstitialDismissed (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V");
			// One stack slot per Java parameter. It lives only for this call, which is enough
			// because CallVoidMethod reads it synchronously.
			JValue* __args = stackalloc JValue [1];
			// A null ad is sent as a zero handle, which Java receives as null. Otherwise the
			// wrapper's existing handle is passed as is.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInterstitialDismissed_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == null)
				cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_);
			return cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Same inbound path as the dismissed callback: resolve the receiver and the ad, then
		/// forward to the managed OnInterstitialDisplayed.
		/// </summary>
		static void n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialDisplayed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Same pattern as OnInterstitialDismissed, with its own cached ID for
		/// "onInterstitialDisplayed".
		/// </summary>
		public unsafe void OnInterstitialDisplayed (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onAdClicked_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnAdClicked_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdClicked_Lcom_facebook_ads_Ad_ == null)
				cb_onAdClicked_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_facebook_ads_Ad_);
			return cb_onAdClicked_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Forwards a click reported by Java to the managed listener, converting the ad handle
		/// without taking ownership.
		/// </summary>
		static void n_OnAdClicked_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Calls the Java onAdClicked with the ad handle, or a zero handle for null.
		/// </summary>
		public unsafe void OnAdClicked (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onAdLoaded_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdLoaded_Lcom_facebook_ads_Ad_ == null)
				cb_onAdLoaded_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Lcom_facebook_ads_Ad_);
			return cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Forwards the loaded notification from Java. The ad is wrapped as the IAd interface, so
		/// any Java class implementing it is accepted.
		/// </summary>
		static void n_OnAdLoaded_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Looks up and caches the onAdLoaded ID on first use, then passes the single ad argument.
		/// </summary>
		public unsafe void OnAdLoaded (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onAdLoaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAdLoaded_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler ()
		{
			if (cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == null)
				cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_);
			return cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		}

		/// <summary>
		/// Takes two object handles. The error is resolved as the AdError class rather than an
		/// interface, and both handles stay owned by the Java caller.
		/// </summary>
		static void n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.AdError p1 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.AdError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		/// <summary>
		/// The signature lists the ad and then the error, so the JValue slots must follow that
		/// order. For example, OnError(ad, null) fills slot 0 with ad.Handle and slot 1 with zero,
		/// and Java receives the ad and a null error.
		/// </summary>
		public unsafe void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			// Two slots, one for each object parameter in the signature; a size below two would
			// overrun the buffer when slot 1 is written.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
		}

		static Delegate cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onLoggingImpression_Lcom_facebook_ads_Ad_ == null)
				cb_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoggingImpression_Lcom_facebook_ads_Ad_);
			return cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Forwards the impression-logging notification with the ad from Java.
		/// </summary>
		static void n_OnLoggingImpression_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoggingImpression (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Calls Java onLoggingImpression with one ad argument, caching the method ID on first use.
		/// </summary>
		public unsafe void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onRewardedAdCompleted;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdCompletedHandler ()
		{
			if (cb_onRewardedAdCompleted == null)
				cb_onRewardedAdCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdCompleted);
			return cb_onRewardedAdCompleted;
		}

		/// <summary>
		/// The reward callbacks carry no arguments, so only the receiver is resolved before
		/// forwarding.
		/// </summary>
		static void n_OnRewardedAdCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdCompleted;
		/// <summary>
		/// Resolves "()V" on first use and calls it without an argument buffer, since there is
		/// nothing to pass.
		/// </summary>
		public void OnRewardedAdCompleted ()
		{
			if (id_onRewardedAdCompleted == IntPtr.Zero)
				id_onRewardedAdCompleted = JNIEnv.GetMethodID (class_ref, "onRewardedAdCompleted", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdCompleted);
		}

		static Delegate cb_onRewardedAdServerFailed;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdServerFailedHandler ()
		{
			if (cb_onRewardedAdServerFailed == null)
				cb_onRewardedAdServerFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdServerFailed);
			return cb_onRewardedAdServerFailed;
		}

		/// <summary>
		/// Forwards the server-failure reward callback from Java with no data.
		/// </summary>
		static void n_OnRewardedAdServerFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdServerFailed;
		/// <summary>
		/// Calls Java onRewardedAdServerFailed, a no-argument void method, caching its ID per
		/// instance.
		/// </summary>
		public void OnRewardedAdServerFailed ()
		{
			if (id_onRewardedAdServerFailed == IntPtr.Zero)
				id_onRewardedAdServerFailed = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerFailed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdServerFailed);
		}

		static Delegate cb_onRewardedAdServerSucceeded;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdServerSucceededHandler ()
		{
			if (cb_onRewardedAdServerSucceeded == null)
				cb_onRewardedAdServerSucceeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdServerSucceeded);
			return cb_onRewardedAdServerSucceeded;
		}

		/// <summary>
		/// Forwards the server-success reward callback. As with the others, the receiver must map
		/// to a managed object implementing the interface.
		/// </summary>
		static void n_OnRewardedAdServerSucceeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerSucceeded ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdServerSucceeded;
		/// <summary>
		/// The last outbound call: it follows the same lazy lookup against class_ref and needs the
		/// constructor to have run and Dispose not yet to have cleared class_ref.
		/// </summary>
		public void OnRewardedAdServerSucceeded ()
		{
			if (id_onRewardedAdServerSucceeded == IntPtr.Zero)
				id_onRewardedAdServerSucceeded = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerSucceeded", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdServerSucceeded);
		}
	}
}
