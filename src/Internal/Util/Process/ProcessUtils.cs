/*
 * Exposes a Java class's static methods to managed Android code through JNI, as a binding wrapper
 * with no logic of its own. Each method packs its arguments into a stack-allocated JNI argument
 * array and calls the Java method through the shared _members table. It then copies the returned
 * Java string into a managed string. Java objects are passed as raw handles, with null sent as a
 * zero handle.
 */
using System;

namespace Com.Facebook.Ads.Internal.Util.Process
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.util.process']/class[@name='ProcessUtils']"
    [global::Android.Runtime.Register("com/facebook/ads/internal/util/process/ProcessUtils", DoNotGenerateAcw = true)]
    public sealed class ProcessUtils : global::Java.Lang.Object
    {

        /// <summary>
        /// Caches the JNI lookup of the Java class and its methods; every property and both static
        /// calls below go through this single instance.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/facebook/ads/internal/util/process/ProcessUtils", typeof(ProcessUtils));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle; transfer tells the runtime whether it now owns
        /// that reference or must copy it.
        /// </summary>
        internal ProcessUtils(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.util.process']/class[@name='ProcessUtils']/method[@name='getProcessName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("getProcessName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetProcessName(global::Android.Content.Context context)
        {
            // The lookup key is the Java method name plus its JNI signature, and it must match the
            // Register attribute exactly or the method lookup fails.
            const string __id = "getProcessName.(Landroid/content/Context;)Ljava/lang/String;";

            var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // TransferLocalRef makes GetString release the returned local reference after copying
            // it, so nothing leaks per call.
            var __rsval = global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

            // Keeps the context wrapper alive until the Java call has returned, so its handle
            // cannot be released mid-call.
            GC.KeepAlive(context);
            return __rsval;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.util.process']/class[@name='ProcessUtils']/method[@name='getProcessSpecificName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
        [global::Android.Runtime.Register("getProcessSpecificName", "(Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetProcessSpecificName(string originalName, global::Android.Content.Context context)
        {
            const string __id = "getProcessSpecificName.(Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;";

            // NewString creates a local reference owned here, which the finally block frees even
            // if the call throws.
            IntPtr native_originalName = global::Android.Runtime.JNIEnv.NewString(originalName);
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_originalName);
                __args[1] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                var __rsval = global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

                GC.KeepAlive(context);
                return __rsval;
            }
            finally
            {
                // The result was already copied into managed memory, so the argument's reference
                // is no longer needed.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_originalName);
            }
        }
    }
}
