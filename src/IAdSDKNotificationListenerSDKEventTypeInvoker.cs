/*
 * Wraps a Java SDKEventType object for managed callers and exposes the same four members as the
 * key invoker: annotationType, equals, hashCode and toString. Calls go in both directions.
 * Outbound methods look up their JNI method IDs lazily against a global reference to the object's
 * runtime class and call through its handle. Inbound n_ callbacks unwrap the Java handles and
 * forward to the managed IAdSDKNotificationListenerSDKEventType registered for them. The global
 * class reference is taken in the constructor after type validation and released in Dispose.
 */
using System;

namespace Com.Facebook.Ads {
	[Android.Runtime.Register ("com/facebook/ads/AdSDKNotificationListener$SDKEventType", DoNotGenerateAcw=true)]
	internal class IAdSDKNotificationListenerSDKEventTypeInvoker : Java.Lang.Object, IAdSDKNotificationListenerSDKEventType {
		IntPtr class_ref;

		public static new IAdSDKNotificationListenerSDKEventType GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor receives the handle. If the object does not
			// implement SDKEventType, the InvalidCastException reports the actual class name
			// alongside the expected one.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.AdSDKNotificationListener.SDKEventType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded so that disposing twice, or disposing after the reference was cleared, does
			// not delete a zero handle.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdSDKNotificationListenerSDKEventTypeInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete runtime class, so method IDs are resolved against
			// the object's actual type. The local reference is freed once the global copy exists.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			// The delegate is created lazily and stored statically, so it is shared by every
			// instance of this wrapper.
			if (cb_annotationType == null)
				cb_annotationType = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			IAdSDKNotificationListenerSDKEventType __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventType> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a local reference that serves as the method's
			// return value.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = Android.Runtime.JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			
			
			// The wrapper for the returned Class takes ownership of the local reference, so it is
			// not leaked here.
			global::Java.Lang.Class __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_annotationType), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			IAdSDKNotificationListenerSDKEventType __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventType> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves ownership of the argument reference with the Java caller.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			
			
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			// A null obj is sent to Java as a null reference; otherwise the wrapper's own handle
			// is passed.
			__args [0] = new Android.Runtime.JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			bool __ret = Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			IAdSDKNotificationListenerSDKEventType __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventType> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation's GetHashCode and returns its int unchanged
			// to Java.
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
			// A zero ID means hashCode has not been resolved yet for this instance; after the
			// first call the cached ID is reused.
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = Android.Runtime.JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			
			int __ret = Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
			return __ret;
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			IAdSDKNotificationListenerSDKEventType __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventType> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference for the Java
			// caller.
			return Android.Runtime.JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = Android.Runtime.JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			
			// TransferLocalRef makes GetString release the local reference after reading the
			// string.
			string __ret = Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/facebook/ads/AdSDKNotificationListener$SDKEventType", typeof (IAdSDKNotificationListenerSDKEventTypeInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the concrete runtime class held in class_ref to the base class for dispatch
			// decisions.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// Resolves to the registered SDKEventType class through _members; only Validate reads
			// it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
