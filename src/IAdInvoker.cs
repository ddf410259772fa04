/*
 * Wraps a Java object that implements Ad, so that managed code can read its placement id and call
 * it, and carries the Java side's calls on an app's own IAd into managed code. Outbound, each member
 * looks up its method ID on the object's class on first use and caches it on the instance;
 * inbound, each static n_ method finds the managed peer and forwards, through a delegate that its
 * Get…Handler builds once.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/Ad", DoNotGenerateAcw=true)]
	internal class IAdInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.IAd {
		/// <summary>
		/// One table for all instances, keyed on the Ad interface name; java_class_ref and
		/// ThresholdType read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/Ad", typeof (IAdInvoker));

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
		/// Global reference to the wrapped object's concrete class, made in the constructor. Every
		/// method-ID lookup below is made against it, so each method resolves on the implementing
		/// class.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Facebook.Ads.IAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so a handle of any other Java type throws
		/// InvalidCastException naming its class before the base keeps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						   JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.Ad"));
			return handle;
		}

		/// <summary>
		/// Deletes the class's global reference at most once, since class_ref is zeroed right after
		/// the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for the current native frame, so it is copied
			// to a global reference and then freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Filled on the first request and reused after, so every request gets the same delegate.
		/// The static field also keeps the delegate reachable.
		/// </summary>
		static Delegate cb_isAdInvalidated;
#pragma warning disable 0169
		static Delegate GetIsAdInvalidatedHandler ()
		{
			if (cb_isAdInvalidated == null)
				cb_isAdInvalidated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdInvalidated);
			return cb_isAdInvalidated;
		}

		/// <summary>
		/// Runs when Java calls isAdInvalidated on an object with a managed peer. It finds that
		/// peer from the raw this-handle without taking ownership, because the reference belongs to
		/// the caller's frame, and returns the managed property.
		/// </summary>
		static bool n_IsAdInvalidated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdInvalidated;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read, after which it holds the method ID found on class_ref so
		/// later reads skip the lookup. The ID is cached per instance, not per class.
		/// </summary>
		IntPtr id_isAdInvalidated;
		public bool IsAdInvalidated {
			get {
				if (id_isAdInvalidated == IntPtr.Zero)
					id_isAdInvalidated = JNIEnv.GetMethodID (class_ref, "isAdInvalidated", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAdInvalidated);
			}
		}

		static Delegate cb_getPlacementId;
#pragma warning disable 0169
		static Delegate GetGetPlacementIdHandler ()
		{
			if (cb_getPlacementId == null)
				cb_getPlacementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlacementId);
			return cb_getPlacementId;
		}

		/// <summary>
		/// The id goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlacementId);
		}
#pragma warning restore 0169

		IntPtr id_getPlacementId;
		public string PlacementId {
			get {
				// The same lazy lookup as IsAdInvalidated, using the signature of a no-argument
				// method that returns java.lang.String.
				if (id_getPlacementId == IntPtr.Zero)
					id_getPlacementId = JNIEnv.GetMethodID (class_ref, "getPlacementId", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned string reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlacementId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java's destroy() on an app's own IAd lands here and calls its managed Destroy; nothing
		/// goes back to Java.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// The call is virtual on the object, so the implementing class's destroy runs.
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		static Delegate cb_loadAd;
#pragma warning disable 0169
		static Delegate GetLoadAdHandler ()
		{
			if (cb_loadAd == null)
				cb_loadAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAd);
			return cb_loadAd;
		}

		static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd ();
		}
#pragma warning restore 0169

		IntPtr id_loadAd;
		public void LoadAd ()
		{
			if (id_loadAd == IntPtr.Zero)
				id_loadAd = JNIEnv.GetMethodID (class_ref, "loadAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_loadAd);
		}

		static Delegate cb_setExtraHints_Lcom_facebook_ads_ExtraHints_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler ()
		{
			if (cb_setExtraHints_Lcom_facebook_ads_ExtraHints_ == null)
				cb_setExtraHints_Lcom_facebook_ads_ExtraHints_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExtraHints_Lcom_facebook_ads_ExtraHints_);
			return cb_setExtraHints_Lcom_facebook_ads_ExtraHints_;
		}

		[Obsolete]
		static void n_SetExtraHints_Lcom_facebook_ads_ExtraHints_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The hints handle is wrapped without taking ownership, like __this. A zero handle
			// gives a null ExtraHints.
			global::Com.Facebook.Ads.ExtraHints p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.ExtraHints> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExtraHints (p0);
		}
#pragma warning restore 0169

		IntPtr id_setExtraHints_Lcom_facebook_ads_ExtraHints_;
		public unsafe void SetExtraHints (global::Com.Facebook.Ads.ExtraHints p0)
		{
			if (id_setExtraHints_Lcom_facebook_ads_ExtraHints_ == IntPtr.Zero)
				id_setExtraHints_Lcom_facebook_ads_ExtraHints_ = JNIEnv.GetMethodID (class_ref, "setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V");
			// One JValue slot on the stack holds the single argument. It only has to live during
			// CallVoidMethod, which reads it before this method returns.
			JValue* __args = stackalloc JValue [1];
			// A null p0 goes out as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setExtraHints_Lcom_facebook_ads_ExtraHints_, __args);
		}
	}
}
