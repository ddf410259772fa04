/*
 * Wraps a Java object known only by the repairable interface, so managed code can hand it a
 * Throwable through Repair. It also lets Java call repair on a managed implementation through
 * n_Repair_Ljava_lang_Throwable_. The constructor validates the handle and keeps a global
 * reference to the object's concrete class. Repair resolves its method id on that class on first
 * use and caches it, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Api {

	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/api/Repairable", DoNotGenerateAcw=true)]
	internal class IRepairableInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Api.IRepairable {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/api/Repairable", typeof (global::Com.Facebook.Ads.Internal.Api.IRepairableInvoker));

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

		public static new global::Com.Facebook.Ads.Internal.Api.IRepairable GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IRepairable> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// Runs before the base constructor, so an object that is not an instance of the
			// interface fails with InvalidCastException instead of being wrapped.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.api.Repairable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and zeroed so that repeated disposal frees the global reference only once.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRepairableInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_repair_Ljava_lang_Throwable_;
#pragma warning restore 0169

		static global::System.Delegate GetRepair_Ljava_lang_Throwable_Handler ()
		{
			if (cb_repair_Ljava_lang_Throwable_ == null)
				cb_repair_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Repair_Ljava_lang_Throwable_);
			return cb_repair_Ljava_lang_Throwable_;
		}

		static void n_Repair_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Api.IRepairable __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.IRepairable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java throwable is wrapped without taking ownership of its reference, so Java
			// remains responsible for releasing it.
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Repair (p0);
		}

		IntPtr id_repair_Ljava_lang_Throwable_;
		public unsafe void Repair (global::Java.Lang.Throwable p0)
		{
			if (id_repair_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_repair_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "repair", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			// A null throwable is sent to Java as a zero handle, meaning a Java null. Otherwise
			// the wrapper's JNI handle is passed and stays owned by the caller.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_repair_Ljava_lang_Throwable_, __args);
		}

	}
}
