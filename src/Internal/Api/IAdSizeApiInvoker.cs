/*
 * Lets managed code read the height and width of a Java AdSizeApi object, and lets Java read them
 * from a managed implementation through the n_ methods. The constructor validates the handle and
 * keeps a global reference to the object's runtime class in class_ref. Each getter uses class_ref
 * to look up its Java method on first use. Dispose frees that reference before the base class
 * releases the handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java AdSizeApi; both members are read-only int getters.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/AdSizeApi", DoNotGenerateAcw=true)]
	internal class IAdSizeApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IAdSizeApi {

		/// <summary>
		/// Peer member table keyed by the Java interface name and this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/AdSizeApi", typeof (global::Com.Facebook.Ads.Internal.Api.IAdSizeApiInvoker));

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

		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.IAdSizeApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdSizeApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle to an object of another Java class
		/// throws InvalidCastException before any wrapper owns it; the message names the object's
		/// actual class, e.g. java.lang.String.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.AdSizeApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and then zeroes it, so a repeated Dispose skips
			// the delete; the base call then releases Handle.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdSizeApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that lasts only for the current JNI frame, so
			// it is promoted to a global one for later lookups and the local one is freed at once.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_getHeight;
#pragma warning restore 0169

		static global::System.Delegate GetGetHeightHandler ()
		{
			// The delegate for the Java-to-managed getHeight call is built once and then reused
			// from the static field.
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the JNI caller; the wrapper only reads
			// Height from the managed implementation.
			global::Com.Facebook.Ads.Internal.Api.IAdSizeApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdSizeApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		IntPtr id_getHeight;
		public unsafe int Height {
			get {
				// Zero means the method ID has not been looked up yet; it is found once per
				// instance against the object's own class.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}

#pragma warning disable 0169
		static global::System.Delegate cb_getWidth;
#pragma warning restore 0169

		static global::System.Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdSizeApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdSizeApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		IntPtr id_getWidth;
		public unsafe int Width {
			get {
				// Same lazy lookup as Height, for the no-argument int method getWidth.
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}
	}
}
