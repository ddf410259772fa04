/*
 * Lets managed code call into a Java object that implements the component-view interface, whose
 * runtime class can be any implementing class. The constructor checks the object against the
 * interface and keeps a global reference to its runtime class. Each method then finds its Java
 * method ID the first time it runs, puts the arguments into a JValue array on the stack and makes
 * the call. Only onAttachedToView also runs in the other direction: a delegate, built once and
 * kept in a static field, lets Java reach n_OnAttachedToView..., which turns the raw handles into
 * managed objects and calls the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java AdComponentViewApi: onAttachedToView and the calls of AdComponentViewParentApi.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/AdComponentViewApi", DoNotGenerateAcw=true)]
	internal class IAdComponentViewApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi {

		/// <summary>
		/// Peer metadata built from the Java interface name; java_class_ref and the JniPeerMembers
		/// override both come from it, so Validate checks objects against this exact interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/AdComponentViewApi", typeof (global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiInvoker));

		/// <summary>
		/// The interface's own class handle, used only by Validate for the instance check;
		/// class_ref, used for method lookups, is the wrapped object's concrete class instead.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor rather than the interface
		/// class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is created in the
		/// constructor, deleted in Dispose and passed to every GetMethodID call below.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// Validate is evaluated as the base-constructor argument, so a handle to an object
			// that does not implement the interface fails with InvalidCastException before the
			// base constructor runs; the message reports the object's actual Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.AdComponentViewApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deletion means a second Dispose finds it zero and does not
			// delete the same global reference twice; the base class is disposed only after this
			// reference is gone.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdComponentViewApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame; it is promoted to a global reference that lasts as long as the wrapper, and
			// the local one is deleted at once so the local reference table does not grow.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static, so one delegate serves every instance and stays reachable for as long as native
		/// code may call through it.
		/// </summary>
		static global::System.Delegate cb_onAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_;
#pragma warning restore 0169

		static global::System.Delegate GetOnAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_Handler ()
		{
			// The delegate is built on the first request and reused after that; the cast picks a
			// marshalling delegate whose parameters match n_OnAttachedToView...: JNI environment,
			// this, two object handles, and a void return.
			if (cb_onAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_ == null)
				cb_onAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_);
			return cb_onAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_;
		}

		static void n_OnAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both arguments arrive as raw JNI handles that the Java caller still owns, so they
			// are wrapped with DoNotTransfer and the wrappers never release them.
			global::Com.Facebook.Ads.Internal.Api.IAdComponentView p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApi p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApi> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnAttachedToView (p0, p1);
		}

		IntPtr id_onAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_;
		public unsafe void OnAttachedToView (global::Com.Facebook.Ads.Internal.Api.IAdComponentView p0, global::Com.Facebook.Ads.Internal.Api.IAdComponentViewParentApi p1)
		{
			// A JNI method ID belongs to one name and signature, so every method and overload
			// caches its own ID; a zero field means that the lookup has not happened yet on this
			// instance.
			if (id_onAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_ == IntPtr.Zero)
				id_onAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_ = JNIEnv.GetMethodID (class_ref, "onAttachedToView", "(Lcom/facebook/ads/internal/api/AdComponentView;Lcom/facebook/ads/internal/api/AdComponentViewParentApi;)V");
			JValue* __args = stackalloc JValue [2];
			// Interface arguments are cast to Java.Lang.Object to reach their handle, and that
			// cast throws InvalidCastException if an implementation is not a Java.Lang.Object; a
			// null argument becomes a null Java reference instead.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAttachedToView_Lcom_facebook_ads_internal_api_AdComponentView_Lcom_facebook_ads_internal_api_AdComponentViewParentApi_, __args);
		}

		IntPtr id_bringChildToFront_Landroid_view_View_;
		public unsafe void BringChildToFront (global::Android.Views.View p0)
		{
			if (id_bringChildToFront_Landroid_view_View_ == IntPtr.Zero)
				id_bringChildToFront_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "bringChildToFront", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			// View already derives from Java.Lang.Object, so its Handle is read without a cast.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_bringChildToFront_Landroid_view_View_, __args);
		}

		IntPtr id_onAttachedToWindow;
		public unsafe void OnAttachedToWindow ()
		{
			if (id_onAttachedToWindow == IntPtr.Zero)
				id_onAttachedToWindow = JNIEnv.GetMethodID (class_ref, "onAttachedToWindow", "()V");
			// With no arguments, no JValue array is built and the CallVoidMethod overload without
			// an argument array is used.
			JNIEnv.CallVoidMethod (Handle, id_onAttachedToWindow);
		}

		IntPtr id_onDetachedFromWindow;
		public unsafe void OnDetachedFromWindow ()
		{
			if (id_onDetachedFromWindow == IntPtr.Zero)
				id_onDetachedFromWindow = JNIEnv.GetMethodID (class_ref, "onDetachedFromWindow", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDetachedFromWindow);
		}

		IntPtr id_onMeasure_II;
		public unsafe void OnMeasure (int p0, int p1)
		{
			if (id_onMeasure_II == IntPtr.Zero)
				id_onMeasure_II = JNIEnv.GetMethodID (class_ref, "onMeasure", "(II)V");
			JValue* __args = stackalloc JValue [2];
			// Both ints go to Java as int values unchanged; the managed side does not check or
			// convert them.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onMeasure_II, __args);
		}

		IntPtr id_onVisibilityChanged_Landroid_view_View_I;
		public unsafe void OnVisibilityChanged (global::Android.Views.View p0, int p1)
		{
			if (id_onVisibilityChanged_Landroid_view_View_I == IntPtr.Zero)
				id_onVisibilityChanged_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onVisibilityChanged", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// The view goes as an object reference, or null, and the int as a Java int, in the
			// order that the signature declares.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onVisibilityChanged_Landroid_view_View_I, __args);
		}

		IntPtr id_setMeasuredDimension_II;
		public unsafe void SetMeasuredDimension (int p0, int p1)
		{
			if (id_setMeasuredDimension_II == IntPtr.Zero)
				id_setMeasuredDimension_II = JNIEnv.GetMethodID (class_ref, "setMeasuredDimension", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setMeasuredDimension_II, __args);
		}

		/// <summary>
		/// The five AddView overloads reach different Java methods that differ only in their
		/// signature strings, and each overload caches its own ID.
		/// </summary>
		IntPtr id_addView_Landroid_view_View_;
		public unsafe void AddView (global::Android.Views.View p0)
		{
			if (id_addView_Landroid_view_View_ == IntPtr.Zero)
				id_addView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_, __args);
		}

		IntPtr id_addView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
		public unsafe void AddView (global::Android.Views.View p0, global::Android.Views.ViewGroup.LayoutParams p1)
		{
			if (id_addView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
				id_addView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;Landroid/view/ViewGroup$LayoutParams;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_, __args);
		}

		IntPtr id_addView_Landroid_view_View_I;
		public unsafe void AddView (global::Android.Views.View p0, int p1)
		{
			if (id_addView_Landroid_view_View_I == IntPtr.Zero)
				id_addView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_I, __args);
		}

		IntPtr id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_;
		public unsafe void AddView (global::Android.Views.View p0, int p1, global::Android.Views.ViewGroup.LayoutParams p2)
		{
			if (id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
				id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V");
			// The three slots are filled in signature order: view, index, params. Putting the int
			// and the params in each other's slots would pass an int where Java expects an object
			// reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_, __args);
		}

		IntPtr id_addView_Landroid_view_View_II;
		public unsafe void AddView (global::Android.Views.View p0, int p1, int p2)
		{
			if (id_addView_Landroid_view_View_II == IntPtr.Zero)
				id_addView_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_II, __args);
		}

		IntPtr id_onWindowFocusChanged_Z;
		public unsafe void OnWindowFocusChanged (bool p0)
		{
			if (id_onWindowFocusChanged_Z == IntPtr.Zero)
				id_onWindowFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onWindowFocusChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The managed bool is passed as a JNI boolean, matching Z in the signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onWindowFocusChanged_Z, __args);
		}

		IntPtr id_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_;
		public unsafe void SetLayoutParams (global::Android.Views.ViewGroup.LayoutParams p0)
		{
			if (id_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
				id_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "setLayoutParams", "(Landroid/view/ViewGroup$LayoutParams;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_, __args);
		}
	}
}
