/*
 * Carries configuration changes between managed code and a Java AdViewParentApi object in both
 * directions. OnConfigurationChanged calls the Java method through a lazily found method ID.
 * n_OnConfigurationChanged_Landroid_content_res_Configuration_ hands Java's call to the managed
 * implementation. The constructor must set class_ref before any call, since the method lookup uses
 * it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java AdViewParentApi; its one member takes the new Configuration.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/AdViewParentApi", DoNotGenerateAcw=true)]
	internal class IAdViewParentApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IAdViewParentApi {

		/// <summary>
		/// Shared peer member table for this Java interface; java_class_ref takes the interface's
		/// class handle from it for the instance check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/AdViewParentApi", typeof (global::Com.Facebook.Ads.Internal.Api.IAdViewParentApiInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass reports the per-instance runtime class in class_ref, while ThresholdType
		/// reports the managed peer type from the shared table.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.IAdViewParentApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdViewParentApi> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// Checked before the base constructor keeps the handle; an object of any other Java
			// class raises InvalidCastException naming its actual class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.AdViewParentApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdViewParentApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is taken from the object itself, so later method lookups resolve against
			// its concrete class; only the global copy is kept.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning restore 0169

		static global::System.Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			// Built once and cached in the static field, so every request for the
			// onConfigurationChanged callback gets the same delegate.
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdViewParentApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdViewParentApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Configuration is wrapped with DoNotTransfer because the JNI caller still owns
			// that reference.
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (p0);
		}

		IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		public unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
		{
			// Looked up on the first call only; the ID then stays cached in this instance's field.
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			JValue* __args = stackalloc JValue [1];
			// The one argument sits in a stack array for the duration of the call; a null
			// Configuration goes to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
		}
	}
}
