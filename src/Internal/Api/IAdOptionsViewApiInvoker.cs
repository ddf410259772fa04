/*
 * Wraps a Java AdOptionsViewApi object for managed callers and routes Java's calls to
 * setIconColor, setIconSizeDp and setSingleIcon back into a managed implementation. The
 * constructor validates the handle and keeps a global reference to its runtime class. Every
 * outgoing call resolves and caches its method ID against that class, then calls Java with the
 * arguments packed as JValue. The AdComponentViewApi property returns the component API as a
 * managed wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java AdOptionsViewApi: its icon setters and the component API it provides.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/AdOptionsViewApi", DoNotGenerateAcw=true)]
	internal class IAdOptionsViewApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/AdOptionsViewApi", typeof (global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApiInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the object's concrete class, used for every method-ID lookup and
		/// released in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the interface class before the base constructor accepts it,
		/// and throws InvalidCastException on a mismatch.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.AdOptionsViewApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the local class reference from GetObjectClass into a global one, then frees the
		/// local so it does not pile up in the JNI frame.
		/// </summary>
		public IAdOptionsViewApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setIconColor_I;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate for n_SetIconColor_I once, then returns the cached copy.
		/// </summary>
		static global::System.Delegate GetSetIconColor_IHandler ()
		{
			if (cb_setIconColor_I == null)
				cb_setIconColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIconColor_I);
			return cb_setIconColor_I;
		}

		/// <summary>
		/// Resolves the managed implementation without taking ownership, then passes the int colour
		/// value through unchanged.
		/// </summary>
		static void n_SetIconColor_I (IntPtr jnienv, IntPtr native__this, int native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetIconColor (native_p0);
		}

		IntPtr id_setIconColor_I;
		/// <summary>
		/// The int is passed to Java exactly as given; the first call looks up and caches the
		/// "(I)V" method ID.
		/// </summary>
		public unsafe void SetIconColor (int p0)
		{
			if (id_setIconColor_I == IntPtr.Zero)
				id_setIconColor_I = JNIEnv.GetMethodID (class_ref, "setIconColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setIconColor_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setIconSizeDp_I;
#pragma warning restore 0169

		static global::System.Delegate GetSetIconSizeDp_IHandler ()
		{
			if (cb_setIconSizeDp_I == null)
				cb_setIconSizeDp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIconSizeDp_I);
			return cb_setIconSizeDp_I;
		}

		static void n_SetIconSizeDp_I (IntPtr jnienv, IntPtr native__this, int native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetIconSizeDp (native_p0);
		}

		IntPtr id_setIconSizeDp_I;
		/// <summary>
		/// The size value passes to Java unchanged under its own cached "(I)V" ID, kept apart from
		/// setIconColor's even though the signature is the same.
		/// </summary>
		public unsafe void SetIconSizeDp (int p0)
		{
			if (id_setIconSizeDp_I == IntPtr.Zero)
				id_setIconSizeDp_I = JNIEnv.GetMethodID (class_ref, "setIconSizeDp", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setIconSizeDp_I, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setSingleIcon_Z;
#pragma warning restore 0169

		static global::System.Delegate GetSetSingleIcon_ZHandler ()
		{
			if (cb_setSingleIcon_Z == null)
				cb_setSingleIcon_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSingleIcon_Z);
			return cb_setSingleIcon_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and is forwarded to the managed SetSingleIcon.
		/// </summary>
		static void n_SetSingleIcon_Z (IntPtr jnienv, IntPtr native__this, bool native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdOptionsViewApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSingleIcon (native_p0);
		}

		IntPtr id_setSingleIcon_Z;
		public unsafe void SetSingleIcon (bool p0)
		{
			if (id_setSingleIcon_Z == IntPtr.Zero)
				id_setSingleIcon_Z = JNIEnv.GetMethodID (class_ref, "setSingleIcon", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setSingleIcon_Z, __args);
		}

		/// <summary>
		/// Java returns a local reference; TransferLocalRef hands it to GetObject, so the wrapper
		/// owns it and the caller has nothing to delete.
		/// </summary>
		IntPtr id_getAdComponentViewApi;
		public unsafe global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi AdComponentViewApi {
			get {
				if (id_getAdComponentViewApi == IntPtr.Zero)
					id_getAdComponentViewApi = JNIEnv.GetMethodID (class_ref, "getAdComponentViewApi", "()Lcom/facebook/ads/internal/api/AdComponentViewApi;");
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi> (JNIEnv.CallObjectMethod (Handle, id_getAdComponentViewApi), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
