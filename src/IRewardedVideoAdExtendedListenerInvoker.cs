/*
 * Wraps a Java object that implements the extended rewarded-video listener and carries events both
 * ways between managed code and that object. A managed call finds the Java method by name and JNI
 * signature on the object's class, caches the ID on the instance and calls it with arguments
 * packed as JValues. A Java call enters through a static n_ method, registered once as a cached
 * delegate, which turns the raw this and argument handles into managed objects and forwards
 * through the listener interface. Ad and error arguments become handles on the way out and
 * wrappers on the way in, with null mapped to IntPtr.Zero.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	/// <summary>
	/// The registered name must equal the Java interface name, because Validate and the peer lookup
	/// both rely on the class it names.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/RewardedVideoAdExtendedListener", DoNotGenerateAcw=true)]
	internal class IRewardedVideoAdExtendedListenerInvoker : global::Java.Lang.Object, IRewardedVideoAdExtendedListener {
		/// <summary>
		/// Static and shared by all instances; it supplies the interface class for the instance
		/// check and the managed type reported by ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/RewardedVideoAdExtendedListener", typeof (IRewardedVideoAdExtendedListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Concrete class of this particular wrapped object, possibly a subclass of the interface;
		/// looking method IDs up on it finds the implementation the object actually carries.
		/// </summary>
		IntPtr class_ref;

		public static IRewardedVideoAdExtendedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRewardedVideoAdExtendedListener> (handle, transfer);
		}

		/// <summary>
		/// Example: a handle to an object lacking the interface fails the check, and the message
		/// names the object's Java class and com.facebook.ads.RewardedVideoAdExtendedListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						   JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.RewardedVideoAdExtendedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases only the class reference this instance created; the object handle itself is
			// left for the base Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRewardedVideoAdExtendedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lives only until the current native frame returns, so the
			// global copy is what lets later calls use class_ref.
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}

		static Delegate cb_onRewardedVideoActivityDestroyed;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily and kept in a static field, so every instance shares one delegate and it is
		/// not collected while Java may still call through it.
		/// </summary>
		static Delegate GetOnRewardedVideoActivityDestroyedHandler ()
		{
			if (cb_onRewardedVideoActivityDestroyed == null)
				cb_onRewardedVideoActivityDestroyed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoActivityDestroyed);
			return cb_onRewardedVideoActivityDestroyed;
		}

		static void n_OnRewardedVideoActivityDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			// The peer for native__this is found without taking ownership of the handle, which
			// belongs to the Java caller.
			IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoActivityDestroyed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoActivityDestroyed;
		public void OnRewardedVideoActivityDestroyed ()
		{
			// Each instance keeps its own ID cache, because IDs are resolved against that
			// instance's class_ref.
			if (id_onRewardedVideoActivityDestroyed == IntPtr.Zero)
				id_onRewardedVideoActivityDestroyed = JNIEnv.GetMethodID (class_ref, "onRewardedVideoActivityDestroyed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoActivityDestroyed);
		}

		static Delegate cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the delegate shape with one object argument after the environment and this
		/// pointers, matching n_OnLoggingImpression_Lcom_facebook_ads_Ad_.
		/// </summary>
		static Delegate GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onLoggingImpression_Lcom_facebook_ads_Ad_ == null)
				cb_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoggingImpression_Lcom_facebook_ads_Ad_);
			return cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		}

		static void n_OnLoggingImpression_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ad handle is wrapped without ownership; a zero handle yields a null IAd, which
			// is then forwarded unchanged.
			Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			((Com.Facebook.Ads.IRewardedVideoAdListener) __this).OnLoggingImpression (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;
		public unsafe void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			// One JValue per Java parameter, allocated on the stack and valid only for the
			// duration of this call.
			JValue* __args = stackalloc JValue [1];
			// IAd is an interface, so the cast to Java.Lang.Object is what reaches Handle; an IAd
			// implemented by something other than a Java.Lang.Object would throw
			// InvalidCastException here, while null is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onRewardedVideoClosed;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoClosedHandler ()
		{
			if (cb_onRewardedVideoClosed == null)
				cb_onRewardedVideoClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoClosed);
			return cb_onRewardedVideoClosed;
		}

		static void n_OnRewardedVideoClosed (IntPtr jnienv, IntPtr native__this)
		{
			// The cast picks the OnRewardedVideoClosed that belongs to IRewardedVideoAdListener,
			// the interface through which the call is dispatched.
			IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((Com.Facebook.Ads.IRewardedVideoAdListener) __this).OnRewardedVideoClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoClosed;
		public void OnRewardedVideoClosed ()
		{
			if (id_onRewardedVideoClosed == IntPtr.Zero)
				id_onRewardedVideoClosed = JNIEnv.GetMethodID (class_ref, "onRewardedVideoClosed", "()V");
			// No arguments are sent, so no JValue buffer is needed, unlike the ad-carrying calls.
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoClosed);
		}

		static Delegate cb_onRewardedVideoCompleted;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoCompletedHandler ()
		{
			if (cb_onRewardedVideoCompleted == null)
				cb_onRewardedVideoCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoCompleted);
			return cb_onRewardedVideoCompleted;
		}

		static void n_OnRewardedVideoCompleted (IntPtr jnienv, IntPtr native__this)
		{
			IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((Com.Facebook.Ads.IRewardedVideoAdListener) __this).OnRewardedVideoCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoCompleted;
		public void OnRewardedVideoCompleted ()
		{
			if (id_onRewardedVideoCompleted == IntPtr.Zero)
				id_onRewardedVideoCompleted = JNIEnv.GetMethodID (class_ref, "onRewardedVideoCompleted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedVideoCompleted);
		}

		static Delegate cb_onAdClicked_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		/// <summary>
		/// Shares the one-object-argument delegate shape with the impression and load callbacks,
		/// each kept in its own static field.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdClicked_Lcom_facebook_ads_Ad_ == null)
				cb_onAdClicked_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_facebook_ads_Ad_);
			return cb_onAdClicked_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdClicked_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the listener and the clicked ad come from handles owned by the caller, so
			// neither lookup takes ownership.
			IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			((Com.Facebook.Ads.IAdListener) __this).OnAdClicked (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;
		public unsafe void OnAdClicked (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			// The order of __args must follow the JNI signature; here there is exactly one slot,
			// for the Ad.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onAdLoaded_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdLoaded_Lcom_facebook_ads_Ad_ == null)
				cb_onAdLoaded_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Lcom_facebook_ads_Ad_);
			return cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdLoaded_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The loaded ad is forwarded as it arrived; a null handle becomes a null IAd rather
			// than an error.
			Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			((Com.Facebook.Ads.IAdListener) __this).OnAdLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;
		public unsafe void OnAdLoaded (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onAdLoaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onAdLoaded_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the two-object-argument delegate shape, one pointer for the ad and one for the
		/// error, matching n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_.
		/// </summary>
		static Delegate GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler ()
		{
			if (cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == null)
				cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_);
			return cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		}

		static void n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// AdError is a class, so its wrapper is requested directly by type instead of through
			// an interface.
			Com.Facebook.Ads.AdError p1 = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.AdError> (native_p1, JniHandleOwnership.DoNotTransfer);
			((Com.Facebook.Ads.IAdListener) __this).OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		public unsafe void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			// Two slots in signature order: index 0 for the Ad, index 1 for the AdError.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// AdError exposes Handle itself, so no cast is needed, unlike the IAd at index 0; a
			// null error is sent as a null reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
		}

	}
}
