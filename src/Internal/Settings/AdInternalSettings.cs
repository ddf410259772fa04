/*
 * Binds the static settings API of a Java class to C# through JNI. The properties and static
 * methods name a Java member by a "name.signature" string, look it up through the shared _members
 * table, and invoke it, converting arguments and results between managed and Java types. The
 * settings themselves live on the Java side. This class keeps only the member table, so every
 * getter crosses JNI and returns whatever the Java code holds at that moment. Calls that pass
 * strings, arrays or collections create a temporary JNI local reference and delete it in a finally
 * block. Managed object arguments are held with GC.KeepAlive until the Java call has returned.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads.Internal.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']"
    [global::Android.Runtime.Register ("com/facebook/ads/internal/settings/AdInternalSettings", DoNotGenerateAcw=true)]
    public class AdInternalSettings : global::Java.Lang.Object {

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/constant[@name='BOOL_MIXED_AUDIENCE_KEY']"
        [Register ("BOOL_MIXED_AUDIENCE_KEY")]
        public const string BoolMixedAudienceKey = "BOOL_MIXED_AUDIENCE_KEY";

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/constant[@name='DATA_PROCESSING_OPTIONS_COUNTRY_KEY']"
        [Register ("DATA_PROCESSING_OPTIONS_COUNTRY_KEY")]
        public const string DataProcessingOptionsCountryKey = "DATA_PROCESSING_OPTIONS_COUNTRY_KEY";

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/constant[@name='DATA_PROCESSING_OPTIONS_KEY']"
        [Register ("DATA_PROCESSING_OPTIONS_KEY")]
        public const string DataProcessingOptionsKey = "DATA_PROCESSING_OPTIONS_KEY";

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/constant[@name='DATA_PROCESSING_OPTIONS_STATE_KEY']"
        [Register ("DATA_PROCESSING_OPTIONS_STATE_KEY")]
        public const string DataProcessingOptionsStateKey = "DATA_PROCESSING_OPTIONS_STATE_KEY";

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/constant[@name='SRL_INTEGRATION_ERROR_MODE_KEY']"
        [Register ("SRL_INTEGRATION_ERROR_MODE_KEY")]
        public const string SrlIntegrationErrorModeKey = "SRL_INTEGRATION_ERROR_MODE_KEY";

        // Metadata.xml XPath constant reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/constant[@name='TEST_AD_TYPE_KEY']"
        [Register ("TEST_AD_TYPE_KEY")]
        public const string TestAdTypeKey = "TEST_AD_TYPE_KEY";
        /// <summary>
        /// Raw JNI handle of the bound Java class, read from the peer type that _members resolved;
        /// it is the same value ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base Java.Lang.Object machinery at this class's member table, so inherited
        /// instance calls resolve against this Java class and not against java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The base class compares this handle and ThresholdType with the runtime type of an
        /// instance. That tells it whether a managed subclass is involved and a call must go
        /// through this class explicitly.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed side of the threshold pair; comes from the same _members instance, so the two
        /// always describe the same binding.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Created once for the type and shared by all static and instance calls. It caches the
        /// Java class reference and the method and field IDs looked up by the id strings, so only
        /// the first use of each member pays for a JNI lookup. The class path here must match the
        /// Register attribute on the class, or every lookup fails.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/facebook/ads/internal/settings/AdInternalSettings", typeof (AdInternalSettings));
        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/field[@name='sDataProcessingOptionsUpdate']"
        [Register ("sDataProcessingOptionsUpdate")]
        public static global::Java.Util.Concurrent.Atomic.AtomicBoolean SDataProcessingOptionsUpdate {
            // Reads a Java static field rather than calling a method. The id "name.Ltype;" pairs
            // the field name with its JNI type descriptor.
            get {
                const string __id = "sDataProcessingOptionsUpdate.Ljava/util/concurrent/atomic/AtomicBoolean;";
                // GetObjectValue returns a JNI local reference to the field's current object, or a
                // zero handle if the Java field is null.
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference to the wrapper, which takes ownership
                // and releases it. A zero handle comes back as a null wrapper, not an exception.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/field[@name='sSettingsBundle']"
        [Register ("sSettingsBundle")]
        public static global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper SSettingsBundle {
            // Same static-field pattern as SDataProcessingOptionsUpdate, typed to the bound
            // wrapper class. The returned object is a proxy to the Java instance, so its methods
            // act on the live Java field value.
            get {
                const string __id = "sSettingsBundle.Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists instead of creating one.
        /// transfer states whether the new wrapper owns javaReference and must release it.
        /// </summary>
        protected AdInternalSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/constructor[@name='AdInternalSettings' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AdInternalSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A derived constructor or the runtime may already have attached a Java object.
            // Creating a second one here would leave the first orphaned, so construction stops.
            if (Handle != IntPtr.Zero)
                return;

            // First half of a two-step creation. StartCreateInstance finds the "()V" constructor
            // for GetType(), so a managed subclass gets its own Java peer type, and returns a new
            // local reference. SetHandle takes that reference over as this wrapper's handle.
            SetHandle (
                    _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
                    JniHandleOwnership.TransferLocalRef);

            // Runs the Java no-argument constructor on the object created above. It must follow
            // SetHandle, so the managed peer is registered before Java code in the constructor can
            // call back into it.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Boolean static setting backed by the Java isDebugBuild/setDebugBuild pair. Reads and
        /// writes go straight to Java with no managed caching.
        /// </summary>
        public static unsafe bool DebugBuild {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isDebugBuild' and count(parameter)=0]"
            [Register ("isDebugBuild", "()Z", "")]
            get {
                // "()Z" is the JNI signature for no arguments and a boolean result. The null
                // argument pointer matches the empty parameter list.
                bool __result = _members.StaticMethods.InvokeBooleanMethod ("isDebugBuild.()Z", null);
                return __result;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setDebugBuild' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setDebugBuild", "(Z)V", "")]
            set {
                const string __id = "setDebugBuild.(Z)V";
                // A one-slot argument buffer on the stack, which is why the accessor is unsafe. It
                // is freed when the setter returns, and no heap allocation is made per call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            }
        }

        /// <summary>
        /// Read-only: only the Java getter is bound, so the value can be queried here but not
        /// changed through this property.
        /// </summary>
        public static unsafe bool IsDebuggerOn {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isDebuggerOn' and count(parameter)=0]"
            [Register ("isDebuggerOn", "()Z", "")]
            get {
                bool __result = _members.StaticMethods.InvokeBooleanMethod ("isDebuggerOn.()Z", null);
                return __result;
            }
        }

        /// <summary>
        /// Also read-only, with the same direct boolean call as IsDebuggerOn.
        /// </summary>
        public static unsafe bool IsExplicitTestMode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isExplicitTestMode' and count(parameter)=0]"
            [Register ("isExplicitTestMode", "()Z", "")]
            get {
                bool __result = _members.StaticMethods.InvokeBooleanMethod ("isExplicitTestMode.()Z", null);
                return __result;
            }
        }

        public static unsafe string MediationService {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='getMediationService' and count(parameter)=0]"
            [Register ("getMediationService", "()Ljava/lang/String;", "")]
            get {
                // Java getters returning objects come back as a local reference that the caller
                // must release.
                const string __id = "getMediationService.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetString copies the Java string into a managed string and, because of
                // TransferLocalRef, frees the local reference. A null Java result gives a null C#
                // string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setMediationService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setMediationService", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setMediationService.(Ljava/lang/String;)V";
                // NewString copies the managed string into a new Java string local reference. A
                // null value becomes a zero handle, so the Java setter receives null.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Runs even if the Java call throws, so repeated setter calls do not pile up
                    // local references in the current JNI frame.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Returns the Java ArrayList from getTestDevicesList as an IList&lt;string&gt;. There is
        /// no setter; devices are changed through AddTestDevice, AddTestDevices and
        /// ClearTestDevices.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<string> TestDevicesList {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='getTestDevicesList' and count(parameter)=0]"
            [Register ("getTestDevicesList", "()Ljava/util/ArrayList;", "")]
            get {
                const string __id = "getTestDevicesList.()Ljava/util/ArrayList;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // FromJniHandle wraps the returned Java list instead of copying it into a managed
                // list, so element reads and writes on the result go through JNI to that Java
                // object. A zero handle gives null.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string UrlPrefix {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='getUrlPrefix' and count(parameter)=0]"
            [Register ("getUrlPrefix", "()Ljava/lang/String;", "")]
            get {
                // Same string-returning pattern as the MediationService getter.
                const string __id = "getUrlPrefix.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setUrlPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setUrlPrefix", "(Ljava/lang/String;)V", "")]
            set {
                // Mirrors the MediationService setter: create a Java string, pass it, and delete
                // the local reference in finally.
                const string __id = "setUrlPrefix.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Boolean setting with a plain getter/setter pair. The setter passes the bool as a single
        /// JNI boolean argument.
        /// </summary>
        public static unsafe bool VideoAutoplay {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isVideoAutoplay' and count(parameter)=0]"
            [Register ("isVideoAutoplay", "()Z", "")]
            get {
                // Returns the Java value directly; nothing is cached on the managed side.
                bool __result = _members.StaticMethods.InvokeBooleanMethod ("isVideoAutoplay.()Z", null);
                return __result;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setVideoAutoplay' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setVideoAutoplay", "(Z)V", "")]
            set {
                const string __id = "setVideoAutoplay.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            }
        }

        /// <summary>
        /// Same boolean pattern as VideoAutoplay, bound to the Java
        /// isVideoAutoplayOnMobile/setVideoAutoplayOnMobile methods.
        /// </summary>
        public static unsafe bool VideoAutoplayOnMobile {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isVideoAutoplayOnMobile' and count(parameter)=0]"
            [Register ("isVideoAutoplayOnMobile", "()Z", "")]
            get {
                bool __result = _members.StaticMethods.InvokeBooleanMethod ("isVideoAutoplayOnMobile.()Z", null);
                return __result;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setVideoAutoplayOnMobile' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setVideoAutoplayOnMobile", "(Z)V", "")]
            set {
                const string __id = "setVideoAutoplayOnMobile.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            }
        }

        /// <summary>
        /// Same boolean pattern, bound to the isVisibleAnimation/setVisibleAnimation pair.
        /// </summary>
        public static unsafe bool VisibleAnimation {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isVisibleAnimation' and count(parameter)=0]"
            [Register ("isVisibleAnimation", "()Z", "")]
            get {
                bool __result = _members.StaticMethods.InvokeBooleanMethod ("isVisibleAnimation.()Z", null);
                return __result;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setVisibleAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setVisibleAnimation", "(Z)V", "")]
            set {
                const string __id = "setVisibleAnimation.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='addTestDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("addTestDevice", "(Ljava/lang/String;)V", "")]
        public static unsafe void AddTestDevice (string deviceIdHash)
        {
            // Takes one string and returns nothing, per the "(Ljava/lang/String;)V" signature.
            const string __id = "addTestDevice.(Ljava/lang/String;)V";
            // A null deviceIdHash becomes a zero handle, so the Java method receives null.
            IntPtr native_deviceIdHash = JNIEnv.NewString (deviceIdHash);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_deviceIdHash);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // The Java string exists only for this call and is released whether or not the
                // Java method throws.
                JNIEnv.DeleteLocalRef (native_deviceIdHash);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='addTestDevices' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
        [Register ("addTestDevices", "(Ljava/util/Collection;)V", "")]
        public static unsafe void AddTestDevices (global::System.Collections.Generic.ICollection<string> deviceIdHashes)
        {
            const string __id = "addTestDevices.(Ljava/util/Collection;)V";
            // ToLocalJniHandle turns the managed collection into a local reference to a Java
            // collection. A plain managed collection has its elements copied into a new Java
            // collection, so later changes to deviceIdHashes are not seen by Java. Null gives a
            // zero handle.
            IntPtr native_deviceIdHashes = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (deviceIdHashes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_deviceIdHashes);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_deviceIdHashes);
                // If deviceIdHashes is itself a Java-backed wrapper, this keeps it from being
                // collected and its Java object released while the call above is still running.
                GC.KeepAlive (deviceIdHashes);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='clearTestDevices' and count(parameter)=0]"
        [Register ("clearTestDevices", "()V", "")]
        public static unsafe void ClearTestDevices ()
        {
            // The Java method takes no parameters, so no argument buffer is built.
            const string __id = "clearTestDevices.()V";
            _members.StaticMethods.InvokeVoidMethod (__id, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isTestMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("isTestMode", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsTestMode (global::Android.Content.Context context)
        {
            // Takes an Android Context and returns a boolean, per the
            // "(Landroid/content/Context;)Z" signature.
            const string __id = "isTestMode.(Landroid/content/Context;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The cast to Java.Lang.Object exposes Handle. A null context is passed as a Java null
            // rather than throwing on the managed side.
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            bool __result = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            // Keeps the Context wrapper alive until after the Java call, so its handle stays valid
            // throughout.
            GC.KeepAlive (context);
            return __result;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setDataProcessingOptions' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer']]"
        [Register ("setDataProcessingOptions", "([Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
        public static unsafe void SetDataProcessingOptions (string[] options, global::Java.Lang.Integer country, global::Java.Lang.Integer state)
        {
            // Three parameters: a Java String[] and two boxed java.lang.Integer values. Java
            // receives objects, not primitives, so each Integer may be null.
            const string __id = "setDataProcessingOptions.([Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V";
            // NewArray copies the managed array into a new Java String[] local reference; a null
            // options array gives a zero handle.
            IntPtr native_options = JNIEnv.NewArray (options);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_options);
                // Integer arguments are passed by handle, so a null country reaches Java as null,
                // not as zero. For example, calling with a one-element array, null, null sends a
                // one-element String[] and two Java nulls.
                __args [1] = new JniArgumentValue (country == null ? IntPtr.Zero : ((global::Java.Lang.Object) country).Handle);
                __args [2] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // native_options is only a real local reference when options was non-null, so the
                // copy-back and delete are skipped otherwise.
                if (options != null) {
                    // Copies the Java array's elements back into options after the call, so any
                    // element the Java method replaced is visible to the caller.
                    JNIEnv.CopyArray (native_options, options);
                    JNIEnv.DeleteLocalRef (native_options);
                }
                // Keeps all three managed arguments alive until this point. That includes the
                // Integer wrappers, whose handles were passed without a separate local reference.
                GC.KeepAlive (options);
                GC.KeepAlive (country);
                GC.KeepAlive (state);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setTestMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setTestMode", "(Z)V", "")]
        public static unsafe void SetTestMode (bool enabled)
        {
            // A plain setter for the boolean passed to setTestMode; nothing reads it back here
            // except through IsTestMode and IsExplicitTestMode on the Java side.
            const string __id = "setTestMode.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='turnOnSDKDebugger' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("turnOnSDKDebugger", "(Landroid/content/Context;)V", "")]
        public static unsafe void TurnOnSDKDebugger (global::Android.Content.Context context)
        {
            // Passes the context as IsTestMode does; null is sent as a Java null.
            const string __id = "turnOnSDKDebugger.(Landroid/content/Context;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
            // Placed after the call so the Context wrapper cannot be collected while Java is using
            // its handle.
            GC.KeepAlive (context);
        }

    }
}
