/*
 * Wraps a Java SDKEventKey object so managed code can call its annotationType, equals, hashCode
 * and toString methods, and lets Java reach managed implementations of the same four methods
 * through static n_ callbacks. Construction validates the Java type and keeps a global reference
 * to the object's runtime class. Each outbound call resolves its JNI method ID against that class
 * on first use, caches the ID in a per-instance field, and then calls through the object's handle.
 * Each callback is wrapped into a delegate once and held in a static field that all instances
 * share.
 */
using System;

namespace Com.Facebook.Ads {
	[Android.Runtime.Register ("com/facebook/ads/AdSDKNotificationListener$SDKEventKey", DoNotGenerateAcw=true)]
	internal class IAdSDKNotificationListenerSDKEventKeyInvoker : Java.Lang.Object, IAdSDKNotificationListenerSDKEventKey {
		IntPtr class_ref;

		public static new IAdSDKNotificationListenerSDKEventKey GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventKey> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated as the base constructor argument, so the type check happens before the
			// handle is taken over. On a mismatch, the message names both the actual class and the
			// expected one.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.AdSDKNotificationListener.SDKEventKey"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only when one is held, then zeroes it so repeated
			// disposal does nothing here.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdSDKNotificationListenerSDKEventKeyInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would be invalid once the current native frame returns, so
			// a global copy is kept for the lifetime of the wrapper.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			// Built on the first request and cached in a static field, so every later request
			// returns the same delegate.
			if (cb_annotationType == null)
				cb_annotationType = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			IAdSDKNotificationListenerSDKEventKey __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventKey> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The class object returned by the managed implementation goes back to Java as a local
			// reference, which becomes the method's result.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = Android.Runtime.JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			
			
			// TransferLocalRef lets the returned wrapper take over the local reference produced by
			// CallObjectMethod, so no separate delete is needed.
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
			IAdSDKNotificationListenerSDKEventKey __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventKey> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, because the Java caller holds the
			// reference.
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
			// Maps a null argument to a Java null reference.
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
			IAdSDKNotificationListenerSDKEventKey __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventKey> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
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
			IAdSDKNotificationListenerSDKEventKey __this = global::Java.Lang.Object.GetObject<IAdSDKNotificationListenerSDKEventKey> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string as a local reference, and that reference becomes the
			// callback's return value.
			return Android.Runtime.JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = Android.Runtime.JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			
			// GetString converts the returned Java string; with TransferLocalRef it also releases
			// the local reference the string arrived in.
			string __ret = Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/facebook/ads/AdSDKNotificationListener$SDKEventKey", typeof (IAdSDKNotificationListenerSDKEventKeyInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base class the Java class and the managed
			// type it uses to decide how to dispatch calls on this peer.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// Handle of the Java type registered in _members, which Validate uses for the instance
			// check. Unlike class_ref, it names the declared interface rather than the object's
			// concrete class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
