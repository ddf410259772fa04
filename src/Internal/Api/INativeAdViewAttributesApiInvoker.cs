/*
 * Wraps a Java object known only by the native-ad view attributes interface. It forwards the
 * setters for background colour, call-to-action background, border and text colours, primary and
 * secondary text colours, and typeface, each as a one-argument void call. Construction validates
 * the handle against the interface class and keeps a global reference to the object's concrete
 * class. Every setter uses that reference to resolve its method id once and cache it per instance.
 * In the other direction, each Get...Handler lazily builds and caches a delegate to an n_ method,
 * which finds the managed implementation for a Java this pointer and calls the matching setter.
 * Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/NativeAdViewAttributesApi", DoNotGenerateAcw=true)]
	internal class INativeAdViewAttributesApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi {

		/// <summary>
		/// Shared peer metadata for the Java interface. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/NativeAdViewAttributesApi", typeof (global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApiInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the base peer the Java class and the managed
		/// type this wrapper stands for. The class is the instance's concrete class held in
		/// class_ref, not the interface class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this instance. It is created in the constructor, deleted
		/// and zeroed in Dispose, and used by every GetMethodID call below.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// Checked against the interface class before the base constructor takes the handle. An
			// incompatible object throws InvalidCastException with its real class name, and no
			// wrapper is built.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.NativeAdViewAttributesApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleted only when set, then zeroed, so a second Dispose does not free the same
			// global reference twice. The base dispose runs last because the class reference
			// belongs to this type.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INativeAdViewAttributesApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current native
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is released at once.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the Java-to-managed delegate. Once created, it is returned on every
		/// later request and stays reachable through this static field.
		/// </summary>
		static global::System.Delegate cb_setBackgroundColor_I;
#pragma warning restore 0169

		/// <summary>
		/// Named by the connector string of the setter's registration. The first call wraps
		/// n_SetBackgroundColor_I with JNINativeWrapper.CreateDelegate, typed as _JniMarshal_PPI_V
		/// to match the native (env, this, int) shape.
		/// </summary>
		static global::System.Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		/// <summary>
		/// Entry point when Java calls setBackgroundColor on a managed implementation.
		/// DoNotTransfer leaves the Java reference with its caller while the managed object is
		/// looked up, and the int colour is passed through unchanged.
		/// </summary>
		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (p0);
		}

		/// <summary>
		/// Per-instance method id, zero until the first SetBackgroundColor call fills it from the
		/// concrete class.
		/// </summary>
		IntPtr id_setBackgroundColor_I;
		public unsafe void SetBackgroundColor (int p0)
		{
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
			// A single stack-allocated JValue carries the int argument, so no heap array is
			// created per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setBackgroundColor_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setCTABackgroundColor_I;
#pragma warning restore 0169

		static global::System.Delegate GetSetCTABackgroundColor_IHandler ()
		{
			if (cb_setCTABackgroundColor_I == null)
				cb_setCTABackgroundColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCTABackgroundColor_I);
			return cb_setCTABackgroundColor_I;
		}

		static void n_SetCTABackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetCTABackgroundColor (p0);
		}

		IntPtr id_setCTABackgroundColor_I;
		/// <summary>
		/// Follows the same lazy lookup and one-argument call as SetBackgroundColor, here against
		/// setCTABackgroundColor with signature (I)V.
		/// </summary>
		public unsafe void SetCTABackgroundColor (int p0)
		{
			if (id_setCTABackgroundColor_I == IntPtr.Zero)
				id_setCTABackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setCTABackgroundColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCTABackgroundColor_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setCTABorderColor_I;
#pragma warning restore 0169

		static global::System.Delegate GetSetCTABorderColor_IHandler ()
		{
			if (cb_setCTABorderColor_I == null)
				cb_setCTABorderColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCTABorderColor_I);
			return cb_setCTABorderColor_I;
		}

		static void n_SetCTABorderColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetCTABorderColor (p0);
		}

		IntPtr id_setCTABorderColor_I;
		public unsafe void SetCTABorderColor (int p0)
		{
			if (id_setCTABorderColor_I == IntPtr.Zero)
				id_setCTABorderColor_I = JNIEnv.GetMethodID (class_ref, "setCTABorderColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCTABorderColor_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setCTATextColor_I;
#pragma warning restore 0169

		static global::System.Delegate GetSetCTATextColor_IHandler ()
		{
			if (cb_setCTATextColor_I == null)
				cb_setCTATextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCTATextColor_I);
			return cb_setCTATextColor_I;
		}

		static void n_SetCTATextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetCTATextColor (p0);
		}

		IntPtr id_setCTATextColor_I;
		public unsafe void SetCTATextColor (int p0)
		{
			if (id_setCTATextColor_I == IntPtr.Zero)
				id_setCTATextColor_I = JNIEnv.GetMethodID (class_ref, "setCTATextColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCTATextColor_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setPrimaryTextColor_I;
#pragma warning restore 0169

		static global::System.Delegate GetSetPrimaryTextColor_IHandler ()
		{
			if (cb_setPrimaryTextColor_I == null)
				cb_setPrimaryTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrimaryTextColor_I);
			return cb_setPrimaryTextColor_I;
		}

		static void n_SetPrimaryTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPrimaryTextColor (p0);
		}

		IntPtr id_setPrimaryTextColor_I;
		public unsafe void SetPrimaryTextColor (int p0)
		{
			if (id_setPrimaryTextColor_I == IntPtr.Zero)
				id_setPrimaryTextColor_I = JNIEnv.GetMethodID (class_ref, "setPrimaryTextColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setPrimaryTextColor_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setSecondaryTextColor_I;
#pragma warning restore 0169

		static global::System.Delegate GetSetSecondaryTextColor_IHandler ()
		{
			if (cb_setSecondaryTextColor_I == null)
				cb_setSecondaryTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSecondaryTextColor_I);
			return cb_setSecondaryTextColor_I;
		}

		static void n_SetSecondaryTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSecondaryTextColor (p0);
		}

		IntPtr id_setSecondaryTextColor_I;
		public unsafe void SetSecondaryTextColor (int p0)
		{
			if (id_setSecondaryTextColor_I == IntPtr.Zero)
				id_setSecondaryTextColor_I = JNIEnv.GetMethodID (class_ref, "setSecondaryTextColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSecondaryTextColor_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setTypeface_Landroid_graphics_Typeface_;
#pragma warning restore 0169

		static global::System.Delegate GetSetTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setTypeface_Landroid_graphics_Typeface_ == null)
				cb_setTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTypeface_Landroid_graphics_Typeface_);
			return cb_setTypeface_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// Unlike the int setters, the typeface arrives as a JNI reference. It is wrapped as a
		/// Typeface with DoNotTransfer before the managed setter is called.
		/// </summary>
		static void n_SetTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Typeface p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetTypeface (p0);
		}

		IntPtr id_setTypeface_Landroid_graphics_Typeface_;
		public unsafe void SetTypeface (global::Android.Graphics.Typeface p0)
		{
			if (id_setTypeface_Landroid_graphics_Typeface_ == IntPtr.Zero)
				id_setTypeface_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "setTypeface", "(Landroid/graphics/Typeface;)V");
			JValue* __args = stackalloc JValue [1];
			// A null typeface is sent to Java as a zero handle, which is a Java null. Otherwise
			// the wrapper's own JNI handle is passed, and the caller keeps ownership of it.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setTypeface_Landroid_graphics_Typeface_, __args);
		}

	}
}
