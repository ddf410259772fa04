/*
 * Wraps a Java FullScreenAd, so that managed code can load, configure and show it, and carries the
 * Java side's calls on an app's own IFullScreenAd into managed code; its Ad members enter through
 * IAdInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	/// <summary>
	/// DoNotGenerateAcw=true marks this class as wrapping Java objects that already exist, so no
	/// Java-side counterpart is generated for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/FullScreenAd", DoNotGenerateAcw=true)]
	internal class IFullScreenAdInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.IFullScreenAd {
		/// <summary>
		/// This table ties the Java type name to this managed type; java_class_ref and
		/// ThresholdType both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/FullScreenAd", typeof (IFullScreenAdInvoker));

		/// <summary>
		/// This is the class handle of the Java FullScreenAd type itself. Only Validate uses it,
		/// for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class receives class_ref, the runtime class of the wrapped object, which the
		/// constructor sets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's own runtime class. Every GetMethodID below
		/// resolves against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Facebook.Ads.IFullScreenAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IFullScreenAd> (handle, transfer);
		}

		/// <summary>
		/// Validate runs before the base constructor. A handle whose object is not a FullScreenAd
		/// throws InvalidCastException naming its actual class, so no wrapper is ever built around
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						   JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.FullScreenAd"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted and the field is then zeroed, so a second Dispose
			// skips the delete instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFullScreenAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lasts only for the current JNI frame.
			// It is promoted to a global one for class_ref, and the local reference is freed right
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This holds the delegate over n_BuildLoadAdConfig. GetBuildLoadAdConfigHandler builds it
		/// on first request and returns the same one after that.
		/// </summary>
		static Delegate cb_buildLoadAdConfig;
#pragma warning disable 0169
		static Delegate GetBuildLoadAdConfigHandler ()
		{
			if (cb_buildLoadAdConfig == null)
				cb_buildLoadAdConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildLoadAdConfig);
			return cb_buildLoadAdConfig;
		}

		static IntPtr n_BuildLoadAdConfig (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns this reference for the length of the call, so DoNotTransfer
			// leaves it untouched. The result is the managed object behind the Java one.
			global::Com.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the returned builder, which
			// is what JNI expects of an object return value.
			return JNIEnv.ToLocalJniHandle (__this.BuildLoadAdConfig ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up on the first call and cached on this instance; IntPtr.Zero
		/// means it has not been resolved yet.
		/// </summary>
		IntPtr id_buildLoadAdConfig;
		public global::Com.Facebook.Ads.IAdLoadConfigBuilder BuildLoadAdConfig ()
		{
			if (id_buildLoadAdConfig == IntPtr.Zero)
				id_buildLoadAdConfig = JNIEnv.GetMethodID (class_ref, "buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;");
			// CallObjectMethod returns a local reference. TransferLocalRef gives it to the new
			// wrapper to release, so repeated calls do not pile up local references.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAdLoadConfigBuilder> (JNIEnv.CallObjectMethod (Handle, id_buildLoadAdConfig), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_buildShowAdConfig;
#pragma warning disable 0169
		static Delegate GetBuildShowAdConfigHandler ()
		{
			if (cb_buildShowAdConfig == null)
				cb_buildShowAdConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildShowAdConfig);
			return cb_buildShowAdConfig;
		}

		static IntPtr n_BuildShowAdConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BuildShowAdConfig ());
		}
#pragma warning restore 0169

		IntPtr id_buildShowAdConfig;
		public global::Com.Facebook.Ads.IFullScreenAdShowConfigBuilder BuildShowAdConfig ()
		{
			if (id_buildShowAdConfig == IntPtr.Zero)
				id_buildShowAdConfig = JNIEnv.GetMethodID (class_ref, "buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;");
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IFullScreenAdShowConfigBuilder> (JNIEnv.CallObjectMethod (Handle, id_buildShowAdConfig), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Show);
			return cb_show;
		}

		/// <summary>
		/// The managed implementation's answer goes straight back to the Java caller as its boolean
		/// result.
		/// </summary>
		static bool n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Show ();
		}
#pragma warning restore 0169

		IntPtr id_show;
		public bool Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()Z");
			// The descriptor ()Z names a method with no arguments that returns a boolean, which
			// matches CallBooleanMethod.
			return JNIEnv.CallBooleanMethod (Handle, id_show);
		}

		IntPtr id_isAdInvalidated;
		public bool IsAdInvalidated {
			get {
				if (id_isAdInvalidated == IntPtr.Zero)
					id_isAdInvalidated = JNIEnv.GetMethodID (class_ref, "isAdInvalidated", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAdInvalidated);
			}
		}

		IntPtr id_getPlacementId;
		public string PlacementId {
			get {
				if (id_getPlacementId == IntPtr.Zero)
					id_getPlacementId = JNIEnv.GetMethodID (class_ref, "getPlacementId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string. With TransferLocalRef it
				// also releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlacementId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_destroy;
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		IntPtr id_loadAd;
		public void LoadAd ()
		{
			if (id_loadAd == IntPtr.Zero)
				id_loadAd = JNIEnv.GetMethodID (class_ref, "loadAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_loadAd);
		}

		IntPtr id_setExtraHints_Lcom_facebook_ads_ExtraHints_;
		public unsafe void SetExtraHints (global::Com.Facebook.Ads.ExtraHints p0)
		{
			if (id_setExtraHints_Lcom_facebook_ads_ExtraHints_ == IntPtr.Zero)
				id_setExtraHints_Lcom_facebook_ads_ExtraHints_ = JNIEnv.GetMethodID (class_ref, "setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V");
			// A one-slot argument array on the stack. A null p0 is sent as a zero handle, which
			// Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setExtraHints_Lcom_facebook_ads_ExtraHints_, __args);
		}
	}
}
