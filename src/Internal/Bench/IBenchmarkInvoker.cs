/*
 * Lets managed code read a Java Benchmark annotation object, and lets Java call back into a
 * managed implementation of it. The constructor checks the handle against the annotation
 * interface, then keeps a global reference to the object's concrete class in class_ref. Each Java
 * method has two paths. The public method looks up its method ID on class_ref once, caches it per
 * instance and calls Java through JNIEnv. The GetXHandler method builds and caches a static
 * delegate to the n_X callback, which finds the managed peer of the Java receiver and calls the
 * interface member. Dispose releases class_ref and zeroes it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads.Internal.Bench {

	/// <summary>
	/// Wraps a Java Benchmark annotation: its two limits and the members of java.lang.annotation.Annotation.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/bench/Benchmark", DoNotGenerateAcw=true)]
	internal class IBenchmarkInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Bench.IBenchmark {

		/// <summary>
		/// Shared by every instance: java_class_ref, JniPeerMembers and ThresholdType all read from
		/// this one table for the Benchmark type name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/ads/internal/bench/Benchmark", typeof (global::Com.Facebook.Ads.Internal.Bench.IBenchmarkInvoker));

		/// <summary>
		/// The Benchmark interface type itself, used only by Validate; unlike class_ref, it is not
		/// the class of the wrapped object.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per instance, this is the concrete Java class of the wrapped object rather than the
		/// interface type.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance: made in the constructor, deleted in Dispose,
		/// and the class that every method-ID lookup below is resolved against.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Com.Facebook.Ads.Internal.Bench.IBenchmark GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bench.IBenchmark> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// Runs inside the base-constructor argument list, so a handle whose object is not a
			// Benchmark throws InvalidCastException before any peer is bound to it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.bench.Benchmark"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the zeroing make a second Dispose skip the delete instead of freeing
			// the same global reference twice.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBenchmarkInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference; it is promoted to a global one so it
			// outlives the current JNI frame, and the local one is freed at once.
			global::System.IntPtr jniClass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jniClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (jniClass);
		}

#pragma warning disable 0169
		/// <summary>
		/// Built on first request by GetFailAtMillisHandler and returned on every later request, so
		/// one delegate serves all calls.
		/// </summary>
		static global::System.Delegate cb_failAtMillis;
#pragma warning restore 0169

		static global::System.Delegate GetFailAtMillisHandler ()
		{
			if (cb_failAtMillis == null)
				cb_failAtMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_FailAtMillis);
			return cb_failAtMillis;
		}

		static int n_FailAtMillis (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the Java caller keeps ownership of the receiver reference, so the
			// peer must not free it.
			global::Com.Facebook.Ads.Internal.Bench.IBenchmark __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bench.IBenchmark> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.FailAtMillis ();
		}

		IntPtr id_failAtMillis;
		public unsafe int FailAtMillis ()
		{
			// Looked up once per instance and then cached; "()I" is the JNI signature of a method
			// that takes no arguments and returns an int.
			if (id_failAtMillis == IntPtr.Zero)
				id_failAtMillis = JNIEnv.GetMethodID (class_ref, "failAtMillis", "()I");
			return JNIEnv.CallIntMethod (Handle, id_failAtMillis);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_warnAtMillis;
#pragma warning restore 0169

		static global::System.Delegate GetWarnAtMillisHandler ()
		{
			if (cb_warnAtMillis == null)
				cb_warnAtMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_WarnAtMillis);
			return cb_warnAtMillis;
		}

		static int n_WarnAtMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Bench.IBenchmark __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bench.IBenchmark> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.WarnAtMillis ();
		}

		IntPtr id_warnAtMillis;
		public unsafe int WarnAtMillis ()
		{
			if (id_warnAtMillis == IntPtr.Zero)
				id_warnAtMillis = JNIEnv.GetMethodID (class_ref, "warnAtMillis", "()I");
			return JNIEnv.CallIntMethod (Handle, id_warnAtMillis);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_annotationType;
#pragma warning restore 0169

		static global::System.Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Bench.IBenchmark __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bench.IBenchmark> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the returned Class to Java as a local reference, or
			// IntPtr.Zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// TransferLocalRef: the Class wrapper takes over the local reference that
			// CallObjectMethod returned, so it is not leaked; a null result gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_equals_Ljava_lang_Object_;
#pragma warning restore 0169

		static global::System.Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Bench.IBenchmark __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bench.IBenchmark> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as IntPtr.Zero, which GetObject turns into null.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0);
		}

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object p0)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed as a Java null; the single argument slot lives on the stack for
			// this call only.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_hashCode;
#pragma warning restore 0169

		static global::System.Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Bench.IBenchmark __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bench.IBenchmark> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}

		IntPtr id_hashCode;
		/// <summary>
		/// Declared without override, so it hides the inherited member: calls through a
		/// System.Object reference do not reach Java's hashCode, while calls through this class
		/// type do.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

#pragma warning disable 0169
		static global::System.Delegate cb_toString;
#pragma warning restore 0169

		static global::System.Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Bench.IBenchmark __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bench.IBenchmark> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString reads the Java string and, with TransferLocalRef, frees the local
			// reference that CallObjectMethod returned.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
