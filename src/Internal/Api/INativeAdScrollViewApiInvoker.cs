/*
 * Wraps a Java object known only by the scroll-view interface, so managed code can call its
 * setInset method, and routes Java calls of setInset on managed implementations back to the
 * managed SetInset. The constructor first checks the handle against the interface class, then
 * keeps a global reference to the object's concrete class. SetInset looks up its method id on that
 * class once and reuses it. Dispose releases the global reference before the base peer is
 * disposed. GetSetInset_IHandler, n_SetInset_I and the static delegate cache form the
 * Java-to-managed path.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/NativeAdScrollViewApi", DoNotGenerateAcw=true)]
	internal class INativeAdScrollViewApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApi {

		/// <summary>
		/// Peer metadata for the Java interface class. java_class_ref and JniPeerMembers both read
		/// from it, and Validate depends on it to test each incoming handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/NativeAdScrollViewApi", typeof (global::Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApiInvoker));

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
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// zeroed in Dispose, and SetInset resolves its method id against it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApi> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// Runs before the base constructor, so a handle whose object does not implement the
			// interface fails with InvalidCastException naming the object's actual class, and no
			// wrapper is built.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.NativeAdScrollViewApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INativeAdScrollViewApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_setInset_I;
#pragma warning restore 0169

		static global::System.Delegate GetSetInset_IHandler ()
		{
			if (cb_setInset_I == null)
				cb_setInset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetInset_I);
			return cb_setInset_I;
		}

		static void n_SetInset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdScrollViewApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetInset (p0);
		}

		/// <summary>
		/// Zero until the first SetInset call resolves it; later calls reuse it.
		/// </summary>
		IntPtr id_setInset_I;
		public unsafe void SetInset (int p0)
		{
			if (id_setInset_I == IntPtr.Zero)
				id_setInset_I = JNIEnv.GetMethodID (class_ref, "setInset", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setInset_I, __args);
		}

	}
}
