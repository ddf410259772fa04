/*
 * Lets managed code call a Java object that implements the bidder-token provider interface, and
 * lets Java call a managed implementation of that interface. The constructor checks the handle
 * against the interface and then keeps a global reference to the object's concrete class.
 * GetBidderToken looks up its method ID on that class once, calls it through JNI and turns the
 * returned Java string into a managed one. For the other direction, the handler method builds and
 * caches a delegate around n_GetBidderToken, which finds the managed object behind the Java this
 * pointer, calls it and returns a new Java string.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	/// <summary>
	/// Wraps a Java BidderTokenProviderApi, and carries the Java side's calls on a managed one into it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/BidderTokenProviderApi", DoNotGenerateAcw=true)]
	internal class IBidderTokenProviderApiInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApi {

		/// <summary>
		/// Pairs the Java interface name with this managed type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/BidderTokenProviderApi", typeof (global::Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApiInvoker));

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
		/// Global reference to the wrapped object's own class. It is set in the constructor, used
		/// for every method ID lookup and released in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApi GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any reference is taken. The message names
		/// the object's real class.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.BidderTokenProviderApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips the delete instead of freeing
			// the same global reference twice.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBidderTokenProviderApiInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that would lapse when the current JNI frame
			// ends, so it is promoted to a global one and the local one is deleted at once.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_getBidderToken_Landroid_content_Context_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate on first request and returns the same instance afterwards. The
		/// delegate type matches n_GetBidderToken: environment, this, one object argument and an
		/// object result.
		/// </summary>
		static global::System.Delegate GetGetBidderToken_Landroid_content_Context_Handler ()
		{
			if (cb_getBidderToken_Landroid_content_Context_ == null)
				cb_getBidderToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBidderToken_Landroid_content_Context_);
			return cb_getBidderToken_Landroid_content_Context_;
		}

		static IntPtr n_GetBidderToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both incoming references owned by the Java caller. Only the
			// string created by NewString is handed back.
			global::Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApi __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IBidderTokenProviderApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetBidderToken (p0));
		}

		/// <summary>
		/// Per-instance cache of the method ID, zero until the first call.
		/// </summary>
		IntPtr id_getBidderToken_Landroid_content_Context_;
		public unsafe string GetBidderToken (global::Android.Content.Context p0)
		{
			if (id_getBidderToken_Landroid_content_Context_ == IntPtr.Zero)
				id_getBidderToken_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getBidderToken", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// A null context is sent to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// TransferLocalRef lets GetString free the local reference that CallObjectMethod
			// returned once the text has been copied.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBidderToken_Landroid_content_Context_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
