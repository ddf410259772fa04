/*
 * Reads the component-view API object from a Java provider for managed code, and answers Java's
 * request for that object when the provider is implemented in managed code. The outbound getter
 * finds its method ID the first time it runs, using the runtime class pinned in the constructor.
 * The inbound path goes through a delegate built once and kept in a static field. Both directions
 * pass the result object as a JNI reference whose ownership is handed over.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java AdComponentViewApiProvider; its one member is a read-only getter.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/AdComponentViewApiProvider", DoNotGenerateAcw=true)]
	internal class IAdComponentViewApiProviderInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProvider {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/AdComponentViewApiProvider", typeof (global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProviderInvoker));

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

		public static new global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProvider GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so an object that does not implement the provider
		/// interface is rejected with InvalidCastException before the base constructor runs.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.AdComponentViewApiProvider"));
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
		/// The runtime class is kept as a global reference because the getter may run long after
		/// the local frame that produced it has ended.
		/// </summary>
		public IAdComponentViewApiProviderInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_getAdComponentViewApi;
#pragma warning restore 0169

		static global::System.Delegate GetGetAdComponentViewApiHandler ()
		{
			if (cb_getAdComponentViewApi == null)
				cb_getAdComponentViewApi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdComponentViewApi);
			return cb_getAdComponentViewApi;
		}

		/// <summary>
		/// When Java calls getAdComponentViewApi, this reads the managed property and returns it as
		/// a new local reference, which then belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetAdComponentViewApi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProvider __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApiProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdComponentViewApi);
		}

		IntPtr id_getAdComponentViewApi;
		public unsafe global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi AdComponentViewApi {
			get {
				if (id_getAdComponentViewApi == IntPtr.Zero)
					id_getAdComponentViewApi = JNIEnv.GetMethodID (class_ref, "getAdComponentViewApi", "()Lcom/facebook/ads/internal/api/AdComponentViewApi;");
				// CallObjectMethod returns a local reference; TransferLocalRef gives that
				// reference to the returned wrapper, so the wrapper releases it and the getter
				// does not leak it or free it a second time.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IAdComponentViewApi> (JNIEnv.CallObjectMethod (Handle, id_getAdComponentViewApi), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
