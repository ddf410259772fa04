/*
 * Connects a Java object that implements the component-view interface with managed code in both
 * directions. Managed callers use the public methods: each finds its Java method ID once per
 * instance, using the runtime class pinned in the constructor, and passes its arguments in a
 * JValue array on the stack. Calls from Java arrive through the n_ methods, whose delegates are
 * built once and kept in static fields. Each n_ method turns the raw handles into managed objects
 * without taking ownership and forwards the call. All seven methods exist in both forms, and
 * Dispose releases the class reference that the outbound calls depend on.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java AdComponentView: the view calls that the SDK forwards to its component.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/AdComponentView", DoNotGenerateAcw=true)]
	internal class IAdComponentViewInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IAdComponentView {

		/// <summary>
		/// Peer metadata for the Java interface name; Validate uses its class handle to reject
		/// objects that do not implement the interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/AdComponentView", typeof (global::Com.Facebook.Ads.Internal.Api.IAdComponentViewInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class, captured in the constructor, rather than
		/// the interface class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class. GetMethodID looks up every outbound method
		/// against it, so it must stay valid until Dispose deletes it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.IAdComponentView GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// Validate is evaluated inside the base-constructor call, so a handle to an unrelated
			// object throws InvalidCastException before the base constructor runs, and the message
			// reports the object's actual Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.AdComponentView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only if it is still set, then zeroes it, so calling
			// Dispose twice does no harm; the base class is disposed last.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdComponentViewInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is only valid in the current JNI
			// frame. It is promoted to a global reference and the local one is deleted right away.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		/// <summary>
		/// One static delegate per method is shared by every instance, and the field keeps it
		/// reachable while native code may still call it.
		/// </summary>
		static global::System.Delegate cb_addView_Landroid_view_View_;
#pragma warning restore 0169

		static global::System.Delegate GetAddView_Landroid_view_View_Handler ()
		{
			// The delegate is built the first time it is requested and then reused; its
			// marshalling type matches n_AddView_Landroid_view_View_: JNI environment, this, one
			// object handle, and a void return.
			if (cb_addView_Landroid_view_View_ == null)
				cb_addView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddView_Landroid_view_View_);
			return cb_addView_Landroid_view_View_;
		}

		static void n_AddView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// native__this is the Java object that received the call; the caller keeps ownership
			// of it, so it is wrapped with DoNotTransfer.
			global::Com.Facebook.Ads.Internal.Api.IAdComponentView __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The view handle is also owned by the caller and is wrapped the same way; if the
			// handle is null, it is passed to the managed method as whatever GetObject makes of
			// it.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddView (p0);
		}

		IntPtr id_addView_Landroid_view_View_;
		public unsafe void AddView (global::Android.Views.View p0)
		{
			if (id_addView_Landroid_view_View_ == IntPtr.Zero)
				id_addView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;)V");
			// A null view becomes a null Java reference; otherwise View, which derives from
			// Java.Lang.Object, supplies its Handle directly.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_addView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
#pragma warning restore 0169

		static global::System.Delegate GetAddView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_Handler ()
		{
			if (cb_addView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ == null)
				cb_addView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_);
			return cb_addView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_;
		}

		static void n_AddView_Landroid_view_View_Landroid_view_ViewGroup_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdComponentView __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The layout params handle is borrowed from the caller just as the view handle is;
			// neither wrapper takes ownership of it.
			global::Android.Views.ViewGroup.LayoutParams p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddView (p0, p1);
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

#pragma warning disable 0169
		static global::System.Delegate cb_addView_Landroid_view_View_I;
#pragma warning restore 0169

		static global::System.Delegate GetAddView_Landroid_view_View_IHandler ()
		{
			if (cb_addView_Landroid_view_View_I == null)
				cb_addView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddView_Landroid_view_View_I);
			return cb_addView_Landroid_view_View_I;
		}

		/// <summary>
		/// Primitive arguments need no wrapping: native_p1 arrives as a plain int and is passed on
		/// to the managed AddView unchanged.
		/// </summary>
		static void n_AddView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdComponentView __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddView (p0, native_p1);
		}

		IntPtr id_addView_Landroid_view_View_I;
		public unsafe void AddView (global::Android.Views.View p0, int p1)
		{
			// Each AddView overload looks up its own ID with its own signature, because JNI tells
			// the overloads apart only by signature.
			if (id_addView_Landroid_view_View_I == IntPtr.Zero)
				id_addView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_;
#pragma warning restore 0169

		static global::System.Delegate GetAddView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_Handler ()
		{
			if (cb_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ == null)
				cb_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_AddView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_);
			return cb_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_;
		}

		/// <summary>
		/// The handles come in order view, int, params, matching the Java parameter order, so the
		/// int sits between the two object handles in both the delegate type and this method.
		/// </summary>
		static void n_AddView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, IntPtr native_p2)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdComponentView __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup.LayoutParams p2 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Only the two object handles are wrapped; the index goes straight through, and the
			// call's argument order must stay view, index, params.
			__this.AddView (p0, native_p1, p2);
		}

		IntPtr id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_;
		public unsafe void AddView (global::Android.Views.View p0, int p1, global::Android.Views.ViewGroup.LayoutParams p2)
		{
			if (id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
				id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V");
			// The slot order must follow
			// "(Landroid/view/View;ILandroid/view/ViewGroup$LayoutParams;)V"; putting the params
			// handle into the int slot would not match the Java method's parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_ILandroid_view_ViewGroup_LayoutParams_, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_addView_Landroid_view_View_II;
#pragma warning restore 0169

		static global::System.Delegate GetAddView_Landroid_view_View_IIHandler ()
		{
			// Marshalling type for one object handle followed by two ints, matching
			// n_AddView_Landroid_view_View_II.
			if (cb_addView_Landroid_view_View_II == null)
				cb_addView_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_AddView_Landroid_view_View_II);
			return cb_addView_Landroid_view_View_II;
		}

		static void n_AddView_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int native_p2)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdComponentView __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddView (p0, native_p1, native_p2);
		}

		IntPtr id_addView_Landroid_view_View_II;
		public unsafe void AddView (global::Android.Views.View p0, int p1, int p2)
		{
			if (id_addView_Landroid_view_View_II == IntPtr.Zero)
				id_addView_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			// The two ints are copied into JValue slots in declaration order, and no range check
			// happens on the managed side.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_II, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onWindowFocusChanged_Z;
#pragma warning restore 0169

		static global::System.Delegate GetOnWindowFocusChanged_ZHandler ()
		{
			if (cb_onWindowFocusChanged_Z == null)
				cb_onWindowFocusChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnWindowFocusChanged_Z);
			return cb_onWindowFocusChanged_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled as a managed bool and is passed straight to
		/// the managed OnWindowFocusChanged.
		/// </summary>
		static void n_OnWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdComponentView __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnWindowFocusChanged (native_p0);
		}

		IntPtr id_onWindowFocusChanged_Z;
		public unsafe void OnWindowFocusChanged (bool p0)
		{
			if (id_onWindowFocusChanged_Z == IntPtr.Zero)
				id_onWindowFocusChanged_Z = JNIEnv.GetMethodID (class_ref, "onWindowFocusChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool becomes a JNI boolean, matching Z in the method signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onWindowFocusChanged_Z, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_;
#pragma warning restore 0169

		static global::System.Delegate GetSetLayoutParams_Landroid_view_ViewGroup_LayoutParams_Handler ()
		{
			if (cb_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_ == null)
				cb_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayoutParams_Landroid_view_ViewGroup_LayoutParams_);
			return cb_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_;
		}

		/// <summary>
		/// Borrowed params handle, wrapped with DoNotTransfer as in the AddView callbacks, then
		/// forwarded to the managed SetLayoutParams.
		/// </summary>
		static void n_SetLayoutParams_Landroid_view_ViewGroup_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdComponentView __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup.LayoutParams p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLayoutParams (p0);
		}

		IntPtr id_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_;
		public unsafe void SetLayoutParams (global::Android.Views.ViewGroup.LayoutParams p0)
		{
			// The $ in ViewGroup$LayoutParams is how JNI signatures name a nested class; with a
			// dot in its place the signature would match no method.
			if (id_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
				id_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "setLayoutParams", "(Landroid/view/ViewGroup$LayoutParams;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_setLayoutParams_Landroid_view_ViewGroup_LayoutParams_, __args);
		}
	}
}
