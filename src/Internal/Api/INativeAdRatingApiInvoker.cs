/*
 * Exposes a Java rating object's scale and value, both doubles, to managed code, and lets Java
 * read them from a managed implementation. The constructor validates the handle against the
 * interface and keeps a global reference to the object's concrete class. Each getter resolves and
 * caches its method ID on that class at first read, then makes a direct JNI double call with no
 * arguments. The cached delegates around the n_ methods carry the reads the other way, and Dispose
 * frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java NativeAdRatingApi; both members are read-only double getters.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/NativeAdRatingApi", DoNotGenerateAcw=true)]
	internal class INativeAdRatingApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi {

		/// <summary>
		/// Binds the Java interface name to this type; the interface class handle and ThresholdType
		/// come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/NativeAdRatingApi", typeof (global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApiInvoker));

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
		/// Global reference to the concrete class, created in the constructor and deleted once in
		/// Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a wrong object type throws
		/// InvalidCastException before any reference is kept.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.NativeAdRatingApi"));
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
		/// The local class reference is made global for later lookups and then deleted.
		/// </summary>
		public INativeAdRatingApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_getScale;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate on first request, typed for the environment and this pointers with
		/// a double result, and caches it.
		/// </summary>
		static global::System.Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetScale);
			return cb_getScale;
		}

		/// <summary>
		/// Borrows the this reference with DoNotTransfer and returns the managed Scale.
		/// </summary>
		static double n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}

		IntPtr id_getScale;
		public unsafe double Scale {
			get {
				if (id_getScale == IntPtr.Zero)
					id_getScale = JNIEnv.GetMethodID (class_ref, "getScale", "()D");
				// The double comes back directly, so there is no reference to free.
				return JNIEnv.CallDoubleMethod (Handle, id_getScale);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java-to-managed getValue reads.
		/// </summary>
		static global::System.Delegate cb_getValue;
#pragma warning restore 0169

		static global::System.Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetValue);
			return cb_getValue;
		}

		static double n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdRatingApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}

		/// <summary>
		/// Per-instance method ID for getValue, zero until the first read.
		/// </summary>
		IntPtr id_getValue;
		public unsafe double Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()D");
				// Looks up the method ID on the first read, then calls the Java getter with no
				// arguments.
				return JNIEnv.CallDoubleMethod (Handle, id_getValue);
			}
		}
	}
}
