/*
 * Wraps a Java Ad.LoadConfigBuilder, so that managed code can set a bid and build the load config,
 * and carries the Java side's calls on an app's own IAdLoadConfigBuilder into managed code.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/Ad$LoadConfigBuilder", DoNotGenerateAcw=true)]
	internal class IAdLoadConfigBuilderInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.IAdLoadConfigBuilder {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/Ad$LoadConfigBuilder", typeof (IAdLoadConfigBuilderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Global reference to the wrapped builder's concrete class, which the build and withBid
		/// lookups use. Dispose zeroes it, so it is released only once.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Facebook.Ads.IAdLoadConfigBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAdLoadConfigBuilder> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor keeps the handle, so an object that is not a
		/// LoadConfigBuilder throws InvalidCastException naming its class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						   JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.Ad.LoadConfigBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdLoadConfigBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in this native frame, so a global copy is
			// kept and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Java's build() on an app's own builder lands here. The managed result goes back through
		/// ToLocalJniHandle as a new local reference, which the Java caller then owns.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.IAdLoadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAdLoadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		IntPtr id_build;
		public global::Com.Facebook.Ads.IAdLoadAdConfig Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/ads/Ad$LoadAdConfig;");
			// TransferLocalRef hands the returned config reference to GetObject, so nothing is
			// left for the caller to free. A zero result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAdLoadAdConfig> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_withBid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithBid_Ljava_lang_String_Handler ()
		{
			if (cb_withBid_Ljava_lang_String_ == null)
				cb_withBid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBid_Ljava_lang_String_);
			return cb_withBid_Ljava_lang_String_;
		}

		static IntPtr n_WithBid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.IAdLoadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAdLoadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bid string is read without taking ownership, because its reference belongs to
			// the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The builder that WithBid returns goes back to Java as a new local reference, as in
			// n_Build.
			return JNIEnv.ToLocalJniHandle (__this.WithBid (p0));
		}
#pragma warning restore 0169

		IntPtr id_withBid_Ljava_lang_String_;
		/// <summary>
		/// Calls withBid on the wrapped Java builder and wraps what comes back as
		/// IAdLoadConfigBuilder, so further calls can chain on the result.
		/// </summary>
		public unsafe global::Com.Facebook.Ads.IAdLoadConfigBuilder WithBid (string p0)
		{
			if (id_withBid_Ljava_lang_String_ == IntPtr.Zero)
				id_withBid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withBid", "(Ljava/lang/String;)Lcom/facebook/ads/Ad$LoadConfigBuilder;");
			// NewString makes a local Java string for the argument. It is needed only during the
			// call and is deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the returned builder reference to the wrapper, so only
			// native_p0 has to be freed by hand afterwards.
			global::Com.Facebook.Ads.IAdLoadConfigBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAdLoadConfigBuilder> (JNIEnv.CallObjectMethod (Handle, id_withBid_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
