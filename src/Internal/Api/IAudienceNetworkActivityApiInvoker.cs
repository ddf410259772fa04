/*
 * Bridges activity lifecycle, result, back-press, configuration, state-saving and touch calls
 * between managed code and a Java AudienceNetworkActivityApi object. For outgoing calls, each
 * public method finds its Java method ID lazily against class_ref, packs any arguments into a
 * stack JValue array and calls the method on Handle. For incoming calls, each n_ method wraps the
 * Java this and any object arguments without taking their references, then calls the same member
 * on the managed implementation. The Get...Handler methods build and cache the delegates for those
 * entry points. The wrapper adds no ordering of its own: lifecycle calls pass through in whatever
 * order callers make them.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java AudienceNetworkActivityApi: the activity lifecycle that the SDK forwards.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/AudienceNetworkActivityApi", DoNotGenerateAcw=true)]
	internal class IAudienceNetworkActivityApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi {

		/// <summary>
		/// Shared peer member table for this Java interface; java_class_ref is the interface's
		/// class, used only for the instance check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/AudienceNetworkActivityApi", typeof (global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApiInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class is given class_ref, the object's concrete runtime class, rather than the
		/// interface class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		global::System.IntPtr class_ref;

		/// <summary>
		/// Maps a handle to its managed wrapper; transfer decides whether the caller's JNI
		/// reference passes to that wrapper.
		/// </summary>
		public static new global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// A handle whose object does not implement the interface throws InvalidCastException
			// before the base constructor takes ownership; the message gives the object's real
			// Java class name.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.AudienceNetworkActivityApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The delete runs only while class_ref is set, and the field is then zeroed, so
			// disposing twice deletes the reference once.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAudienceNetworkActivityApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is made global for the lifetime of
			// this wrapper and then freed, keeping the JNI local reference table from growing.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_finish_I;
#pragma warning restore 0169

		static global::System.Delegate GetFinish_IHandler ()
		{
			// Creates the finish callback delegate on the first request and caches it, so later
			// registrations share one delegate.
			if (cb_finish_I == null)
				cb_finish_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Finish_I);
			return cb_finish_I;
		}

		static void n_Finish_I (IntPtr jnienv, IntPtr native__this, int native_p0)
		{
			// Wraps the Java this without taking its reference and passes the int argument through
			// unchanged.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Finish (native_p0);
		}

		IntPtr id_finish_I;
		public unsafe void Finish (int p0)
		{
			// Method IDs are cached per instance, so each new wrapper repeats this lookup once.
			if (id_finish_I == IntPtr.Zero)
				id_finish_I = JNIEnv.GetMethodID (class_ref, "finish", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int goes straight into the argument slot; no reference needs freeing afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_finish_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onActivityResult_IILandroid_content_Intent_;
#pragma warning restore 0169

		/// <summary>
		/// Built on the first request; the delegate receives the two ints and the Intent handle as
		/// separate arguments.
		/// </summary>
		static global::System.Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		static void n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int native_p0, int native_p1, IntPtr native_p2)
		{
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Only the Intent needs wrapping; the two ints arrive as plain values and are passed
			// on in the same order.
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (native_p0, native_p1, p2);
		}

		IntPtr id_onActivityResult_IILandroid_content_Intent_;
		public unsafe void OnActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)V");
			// Three slots are filled in the order of the Java signature: the two ints first, then
			// the Intent, or a null reference if it is null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onActivityResult_IILandroid_content_Intent_, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onBackPressed;
#pragma warning restore 0169

		static global::System.Delegate GetOnBackPressedHandler ()
		{
			// Cached delegate for the argument-free back-press callback.
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBackPressed);
			return cb_onBackPressed;
		}

		static void n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			// The back press carries no arguments, so only the Java this is wrapped before the
			// managed call.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnBackPressed ();
		}

		IntPtr id_onBackPressed;
		public unsafe void OnBackPressed ()
		{
			// The lookup by name and the no-argument void signature happens once; later back
			// presses reuse the cached ID.
			if (id_onBackPressed == IntPtr.Zero)
				id_onBackPressed = JNIEnv.GetMethodID (class_ref, "onBackPressed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBackPressed);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning restore 0169

		static global::System.Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			// Built on the first request and kept in the static field for every later one.
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Configuration argument is wrapped with DoNotTransfer, leaving its reference with
			// the JNI caller.
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (p0);
		}

		IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		public unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
		{
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Configuration is sent as IntPtr.Zero, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning restore 0169

		/// <summary>
		/// The delegate for onCreate is made once and reused on every later request.
		/// </summary>
		static global::System.Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped without taking its reference, then handed to the managed
			// OnCreate.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}

		IntPtr id_onCreate_Landroid_os_Bundle_;
		public unsafe void OnCreate (global::Android.OS.Bundle p0)
		{
			if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V");
			// One stack slot carries the Bundle handle, or a null reference for a null Bundle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCreate_Landroid_os_Bundle_, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onDestroy;
#pragma warning restore 0169

		static global::System.Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java this and forwards the destroy call; no arguments or return value
			// cross the boundary.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		IntPtr id_onDestroy;
		public unsafe void OnDestroy ()
		{
			// Needs the class_ref set by the constructor; the ID is then kept for every later
			// destroy call on this instance.
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDestroy);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onPause;
#pragma warning restore 0169

		static global::System.Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			// Same Java-to-managed path as the other no-argument lifecycle callbacks: wrap this,
			// then call OnPause.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}

		IntPtr id_onPause;
		public unsafe void OnPause ()
		{
			// The first pause call resolves the ID; each later one goes straight to
			// CallVoidMethod.
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPause);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onResume;
#pragma warning restore 0169

		static global::System.Delegate GetOnResumeHandler ()
		{
			// Created once and cached, so the resume callback always hands out the same delegate.
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards resume to the managed implementation without taking ownership of the Java
			// reference.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}

		IntPtr id_onResume;
		public unsafe void OnResume ()
		{
			// Found once by name and the no-argument void signature, then reused on this instance.
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onResume);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning restore 0169

		static global::System.Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The state Bundle is wrapped with DoNotTransfer, so the managed implementation works
			// on the same Java object Java passed in.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (p0);
		}

		IntPtr id_onSaveInstanceState_Landroid_os_Bundle_;
		public unsafe void OnSaveInstanceState (global::Android.OS.Bundle p0)
		{
			if (id_onSaveInstanceState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onSaveInstanceState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "(Landroid/os/Bundle;)V");
			// Passes the Bundle by its handle, so anything the Java method puts into it is visible
			// through the managed Bundle afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onSaveInstanceState_Landroid_os_Bundle_, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onStart;
#pragma warning restore 0169

		static global::System.Delegate GetOnStartHandler ()
		{
			// Lazy, cached delegate for the start callback, built on the first request.
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java this and calls the managed OnStart; nothing is returned to Java.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}

		IntPtr id_onStart;
		public unsafe void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			// A no-argument call needs no argument array, so the cached ID is used directly.
			JNIEnv.CallVoidMethod (Handle, id_onStart);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onStop;
#pragma warning restore 0169

		static global::System.Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards stop to the managed implementation, leaving the reference with the JNI
			// caller.
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}

		IntPtr id_onStop;
		public unsafe void OnStop ()
		{
			// Per-instance lookup on the first stop call; zero in id_onStop means the ID is not
			// yet resolved.
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStop);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning restore 0169

		static global::System.Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			// Cached like the others, but the n_ method behind it returns a bool that goes back to
			// Java.
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAudienceNetworkActivityApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed implementation's bool result is returned unchanged to the Java caller.
			return __this.OnTouchEvent (p0);
		}

		IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
		public unsafe bool OnTouchEvent (global::Android.Views.MotionEvent p0)
		{
			// Looked up with the boolean-returning signature, so the cached ID fits
			// CallBooleanMethod.
			if (id_onTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// The Java method's boolean result is returned unchanged; a null MotionEvent is passed
			// as a null reference.
			return JNIEnv.CallBooleanMethod (Handle, id_onTouchEvent_Landroid_view_MotionEvent_, __args);
		}
	}
}
