/*
 * Wraps a Java object that implements the ad notification listener interface so managed code can
 * call its onAdEvent method, and routes Java-side onAdEvent calls into a managed implementation.
 * The constructor checks the handle's Java type through Validate, then keeps a global reference to
 * the object's runtime class; method lookup and Dispose both use that reference. OnAdEvent
 * resolves its method ID against that class on first use. The static n_ callback unwraps the raw
 * JNI arguments and forwards them to the managed IAdSDKNotificationListener registered for the
 * handle.
 */
using System;

namespace Com.Facebook.Ads {
	[Android.Runtime.Register ("com/facebook/ads/AdSDKNotificationListener", DoNotGenerateAcw=true)]
	internal class IAdSDKNotificationListenerInvoker : Java.Lang.Object, IAdSDKNotificationListener {
		IntPtr class_ref;

		public static new IAdSDKNotificationListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAdSDKNotificationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, before the base class stores the handle, so
			// an object of the wrong Java type is rejected with an InvalidCastException naming its
			// actual class before any wrapper state exists.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.AdSDKNotificationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference and zeroes the field, so a second Dispose skips
			// the delete.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdSDKNotificationListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is promoted to a global one for later method lookups and the local copy
			// is then freed.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}


		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/facebook/ads/AdSDKNotificationListener", typeof (IAdSDKNotificationListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static Delegate cb_onAdEvent_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnAdEvent_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_onAdEvent_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_onAdEvent_Ljava_lang_String_Landroid_os_Bundle_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAdEvent_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_onAdEvent_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_OnAdEvent_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// All three handles use DoNotTransfer because the Java caller still owns these
			// references while the callback runs.
			IAdSDKNotificationListener __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnAdEvent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAdEvent_Ljava_lang_String_Landroid_os_Bundle_;
		public unsafe void OnAdEvent (string p0, global::Android.OS.Bundle p1)
		{
			// The ID is looked up once per instance and then reused; zero marks it as not yet
			// resolved.
			if (id_onAdEvent_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onAdEvent_Ljava_lang_String_Landroid_os_Bundle_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onAdEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
			__args [0] = new Android.Runtime.JValue (native_p0);
			// A null bundle is passed to Java as a null reference.
			__args [1] = new Android.Runtime.JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdEvent_Ljava_lang_String_Landroid_os_Bundle_, __args);
			// Frees the local string reference created above, so repeated calls don't pile up
			// local references.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
