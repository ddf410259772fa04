/*
 * Wraps a Java object that implements the rewarded-ad listener, so managed code can call it and
 * Java can call back into managed code. Outgoing calls look up a JNI method ID on first use, cache
 * it on the instance, and invoke it on the wrapped handle. Incoming calls reach the static n_
 * methods through cached delegates; each finds the managed peer for the Java this pointer and
 * forwards to it. The class reference taken at construction is owned by the instance until
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	/// <summary>
	/// DoNotGenerateAcw means no Java-side class is produced for this type; it only wraps Java
	/// instances that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/RewardedAdListener", DoNotGenerateAcw=true)]
	internal class IRewardedAdListenerInvoker : global::Java.Lang.Object, IRewardedAdListener {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/RewardedAdListener", typeof (IRewardedAdListenerInvoker));

		/// <summary>
		/// Class of the interface itself, used only by Validate for the instance check; class_ref
		/// below holds the object's concrete class instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method ID is resolved
		/// against it, and it is non-zero from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IRewardedAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRewardedAdListener> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor initializer, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						   JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.RewardedAdListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the delete rather than free the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRewardedAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local is deleted at once to keep the local
			// reference table from growing.
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}

		static Delegate cb_onRewardedAdCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on the first request and returns the same one
		/// afterwards; its shape matches n_OnRewardedAdCompleted: an environment pointer, a this
		/// pointer, no return value.
		/// </summary>
		static Delegate GetOnRewardedAdCompletedHandler ()
		{
			if (cb_onRewardedAdCompleted == null)
				cb_onRewardedAdCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdCompleted);
			return cb_onRewardedAdCompleted;
		}

		static void n_OnRewardedAdCompleted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so the peer
			// lookup must not release it.
			IRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdCompleted;
		public void OnRewardedAdCompleted ()
		{
			// IntPtr.Zero marks an ID not yet looked up; the signature "()V" means no arguments
			// and a void return.
			if (id_onRewardedAdCompleted == IntPtr.Zero)
				id_onRewardedAdCompleted = JNIEnv.GetMethodID (class_ref, "onRewardedAdCompleted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedAdCompleted);
		}

		static Delegate cb_onRewardedAdServerFailed;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdServerFailedHandler ()
		{
			if (cb_onRewardedAdServerFailed == null)
				cb_onRewardedAdServerFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdServerFailed);
			return cb_onRewardedAdServerFailed;
		}

		static void n_OnRewardedAdServerFailed (IntPtr jnienv, IntPtr native__this)
		{
			IRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdServerFailed;
		/// <summary>
		/// Same shape as OnRewardedAdCompleted: the ID is cached per instance, so each new wrapper
		/// pays one lookup on its first call.
		/// </summary>
		public void OnRewardedAdServerFailed ()
		{
			if (id_onRewardedAdServerFailed == IntPtr.Zero)
				id_onRewardedAdServerFailed = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedAdServerFailed);
		}

		static Delegate cb_onRewardedAdServerSucceeded;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdServerSucceededHandler ()
		{
			if (cb_onRewardedAdServerSucceeded == null)
				cb_onRewardedAdServerSucceeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdServerSucceeded);
			return cb_onRewardedAdServerSucceeded;
		}

		static void n_OnRewardedAdServerSucceeded (IntPtr jnienv, IntPtr native__this)
		{
			IRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerSucceeded ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdServerSucceeded;
		/// <summary>
		/// The success and failure calls carry no payload, so the managed side learns the outcome
		/// only from which of the two methods fires.
		/// </summary>
		public void OnRewardedAdServerSucceeded ()
		{
			if (id_onRewardedAdServerSucceeded == IntPtr.Zero)
				id_onRewardedAdServerSucceeded = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerSucceeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedAdServerSucceeded);
		}

	}
}
