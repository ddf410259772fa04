/*
 * Wraps a Java ShowConfigBuilder so managed code can call build and get back a ShowAdConfig
 * wrapper. It also lets Java call build on a managed builder through the static n_Build callback.
 * The constructor validates the Java type and stores a global reference to the object's runtime
 * class. Build looks up its method ID against that class on its first call and caches it per
 * instance, and Dispose deletes the class reference and zeroes the field.
 */
using System;

namespace Com.Facebook.Ads
{
    [global::Android.Runtime.Register("com/facebook/ads/FullScreenAd$ShowConfigBuilder", DoNotGenerateAcw = true)]
    internal class IFullScreenAdShowConfigBuilderInvoker : global::Java.Lang.Object, IFullScreenAdShowConfigBuilder
    {
        IntPtr class_ref;

        public static new IFullScreenAdShowConfigBuilder GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IFullScreenAdShowConfigBuilder>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Rejects handles whose object is not a ShowConfigBuilder before the base constructor
            // takes them, reporting the actual Java class in the exception.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.facebook.ads.FullScreenAd.ShowConfigBuilder"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IFullScreenAdShowConfigBuilderInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // Keeps the runtime class as a global reference so that Build's later GetMethodID call
            // still has a valid class after this frame ends.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_build;
#pragma warning disable 0169
        static Delegate GetBuildHandler()
        {
            // Created once and shared by all instances through the static field.
            if (cb_build == null)
                cb_build = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
            return cb_build;
        }

        static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
        {
            IFullScreenAdShowConfigBuilder __this = global::Java.Lang.Object.GetObject<IFullScreenAdShowConfigBuilder>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the managed builder and returns its result to Java as a local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Build());
        }
#pragma warning restore 0169

        IntPtr id_build;
        public unsafe global::Com.Facebook.Ads.IFullScreenAdShowAdConfig Build()
        {
            if (id_build == IntPtr.Zero)
                id_build = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "build", "()Lcom/facebook/ads/FullScreenAd$ShowAdConfig;");


            // With TransferLocalRef, the resulting wrapper takes ownership of the local reference
            // returned by CallObjectMethod. GetObject supplies the managed peer typed as
            // IFullScreenAdShowAdConfig.
            global::Com.Facebook.Ads.IFullScreenAdShowAdConfig __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IFullScreenAdShowAdConfig>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_build), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/facebook/ads/FullScreenAd$ShowConfigBuilder", typeof(IFullScreenAdShowConfigBuilderInvoker));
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
