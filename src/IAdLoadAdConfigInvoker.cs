/*
 * Lets managed code hold a Java com/facebook/ads/Ad$LoadAdConfig object through IAdLoadAdConfig.
 * The constructor checks the handle's Java class with Validate before the base class binds to it.
 * It then keeps a global reference to the object's own class, which ThresholdClass returns and
 * Dispose releases. GetObject returns the peer already registered for a handle, or makes a new
 * wrapper.
 */
using System;

namespace Com.Facebook.Ads
{
    /// <summary>
    /// Wraps a Java Ad.LoadAdConfig that has no managed peer. It declares no Java methods
    /// of its own, only reference handling.
    /// </summary>
    [global::Android.Runtime.Register("com/facebook/ads/Ad$LoadAdConfig", DoNotGenerateAcw = true)]
    internal class IAdLoadAdConfigInvoker : global::Java.Lang.Object, IAdLoadAdConfig
    {
        IntPtr class_ref;

        public static new IAdLoadAdConfig GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IAdLoadAdConfig>(handle, transfer);
        }

        /// <summary>
        /// Validate runs inside the base-constructor call, so a handle of the wrong Java class
        /// throws InvalidCastException before any peer is bound to it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.facebook.ads.Ad.LoadAdConfig"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check lets a second Dispose skip the delete, and clearing the field stops
            // later reads from seeing a freed reference.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IAdLoadAdConfigInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame,
            // so it is promoted to a global one and the local is released at once.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/facebook/ads/Ad$LoadAdConfig", typeof(IAdLoadAdConfigInvoker));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
    }
}
