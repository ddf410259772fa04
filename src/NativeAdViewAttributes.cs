/*
 * Wraps a Java attributes object in a managed peer so C# code can read and set its autoplay flags,
 * colors, text sizes and typeface through JNI. Each property getter and each Set method looks up
 * its Java method by a name-plus-signature string in the shared static _members table and invokes
 * it virtually on this instance's handle. In the other direction, every Register attribute names a
 * static Get...Handler method that lazily builds and caches a delegate to an n_ callback. That
 * callback turns the raw JNI this-pointer back into the managed wrapper and calls the managed
 * virtual member, so a managed subclass's override answers calls made from Java. A constructor
 * must have created or attached the Java instance before any member is used, because every call
 * goes through Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']"
	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdViewAttributes", DoNotGenerateAcw=true)]
	public class NativeAdViewAttributes : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance and every member below; it pairs the JNI class name with this
		/// managed type and resolves method IDs from the "name.signature" strings each member
		/// passes in.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/NativeAdViewAttributes", typeof (NativeAdViewAttributes));

		/// <summary>
		/// Raw JNI class handle read from _members; the new modifier hides the inherited member of
		/// the same name rather than overriding it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the inherited Java.Lang.Object machinery use this class's member
		/// table instead of one belonging to a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own JNI class to the base class as its boundary class, the same
		/// handle class_ref returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// stay consistent.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer tells the base class
		/// whether this wrapper takes over the passed reference or leaves it to the caller.
		/// </summary>
		protected NativeAdViewAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/constructor[@name='NativeAdViewAttributes' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeAdViewAttributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a derived constructor or the runtime attached an
			// existing Java object, so creating a second Java instance here would orphan one of
			// them.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass be created as its
			// own Java type; null means the "()V" constructor takes no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
			// which then owns it and must not see it released elsewhere.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the two-step creation begun above; it must come after SetHandle so the
			// instance is already registered when construction finishes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/constructor[@name='NativeAdViewAttributes' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NativeAdViewAttributes (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: an attached handle means the Java
			// object already exists.
			if (Handle != IntPtr.Zero)
				return;

			// One slot on the stack for the single Context argument; it lives only until this
			// constructor returns, which is long enough for the JNI calls below.
			var __args = stackalloc JniArgumentValue [1];
			// A null context becomes IntPtr.Zero, which the Java constructor receives as a Java
			// null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The signature string must match the Java constructor exactly, here one
			// android.content.Context parameter returning void.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the context wrapper reachable until both JNI calls are done; otherwise it
			// could be collected while Java still reads the handle copied into __args.
			GC.KeepAlive (context);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getAutoplay' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe bool Autoplay {
			// Links this getter to Java getAutoplay with signature ()Z, a boolean result, and
			// names the handler method the runtime calls to obtain the callback delegate.
			[global::Android.Runtime.Register ("getAutoplay", "()Z", "GetGetAutoplayHandler")]
			get
			{
				// The id is the Java name and JNI signature joined by a dot; _members uses it to
				// find the method ID.
				const string __id = "getAutoplay.()Z";
				// A virtual invocation, so an override of getAutoplay in a Java or managed
				// subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getAutoplay; null until GetGetAutoplayHandler first runs.
		/// </summary>
		static Delegate cb_getAutoplay;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetAutoplayHandler ()
		{
			// The delegate is built only while the field is still null and reused afterward, so
			// repeated registrations share one delegate instead of allocating new ones.
			if (cb_getAutoplay == null)
				cb_getAutoplay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAutoplay);
			return cb_getAutoplay;
		}

		[Obsolete ("deprecated", false)]
		static bool n_GetAutoplay (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point when Java calls getAutoplay on a managed peer; DoNotTransfer because the
			// incoming this-reference belongs to the JNI caller, and the ! asserts a wrapper is
			// found.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so a managed subclass override supplies the
			// boolean sent back to Java.
			return __this.Autoplay;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getAutoplayOnMobile' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe bool AutoplayOnMobile {
			// Binds to Java getAutoplayOnMobile, also ()Z, separate from the plain autoplay flag
			// above.
			[global::Android.Runtime.Register ("getAutoplayOnMobile", "()Z", "GetGetAutoplayOnMobileHandler")]
			get
			{
				// Key differs from getAutoplay only in the method name; both share the ()Z
				// signature.
				const string __id = "getAutoplayOnMobile.()Z";
				// Java's boolean result is returned directly as a C# bool with no conversion step.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getAutoplayOnMobile callback, filled on first use.
		/// </summary>
		static Delegate cb_getAutoplayOnMobile;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetAutoplayOnMobileHandler ()
		{
			// Same lazy pattern as the other handlers: create when null, then return the cached
			// instance.
			if (cb_getAutoplayOnMobile == null)
				cb_getAutoplayOnMobile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAutoplayOnMobile);
			return cb_getAutoplayOnMobile;
		}

		[Obsolete ("deprecated", false)]
		static bool n_GetAutoplayOnMobile (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed wrapper for the Java object whose getAutoplayOnMobile was
			// called.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual property lets a managed override decide the value Java receives.
			return __this.AutoplayOnMobile;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getBackgroundColor' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe int BackgroundColor {
			[global::Android.Runtime.Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get
			{
				// Id used by _members to resolve getBackgroundColor with its int signature.
				const string __id = "getBackgroundColor.()I";
				// The int comes back unchanged, so a value with the top bit set, such as
				// 0xFF000000, reads here as -16777216.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Holds the getBackgroundColor callback delegate once it has been created.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetBackgroundColorHandler ()
		{
			// Casting to _JniMarshal_PP_I picks the delegate shape for an env pointer, a this
			// pointer and an int result.
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		[Obsolete ("deprecated", false)]
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the existing wrapper for the Java receiver without taking ownership of its
			// reference.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns whatever the virtual property yields, including a managed override's value.
			return __this.BackgroundColor;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getButtonBorderColor' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe int ButtonBorderColor {
			// Registers getButtonBorderColor with an int result and its handler name.
			[global::Android.Runtime.Register ("getButtonBorderColor", "()I", "GetGetButtonBorderColorHandler")]
			get
			{
				// Name and signature must match the Java method exactly or the lookup in _members
				// fails.
				const string __id = "getButtonBorderColor.()I";
				// Invoked virtually, so subclasses overriding getButtonBorderColor are honored.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getButtonBorderColor; one per class, shared by all instances.
		/// </summary>
		static Delegate cb_getButtonBorderColor;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetButtonBorderColorHandler ()
		{
			// Built once while null; later registrations get the stored delegate.
			if (cb_getButtonBorderColor == null)
				cb_getButtonBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetButtonBorderColor);
			return cb_getButtonBorderColor;
		}

		[Obsolete ("deprecated", false)]
		static int n_GetButtonBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the JNI this-pointer into the managed NativeAdViewAttributes wrapper.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int result is passed back to Java unchanged.
			return __this.ButtonBorderColor;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getButtonColor' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe int ButtonColor {
			// Binds to Java getButtonColor, an int-returning method with no parameters.
			[global::Android.Runtime.Register ("getButtonColor", "()I", "GetGetButtonColorHandler")]
			get
			{
				// Id string pairing getButtonColor with signature ()I.
				const string __id = "getButtonColor.()I";
				// null arguments because the Java method takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Stores the getButtonColor callback delegate after first creation.
		/// </summary>
		static Delegate cb_getButtonColor;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetButtonColorHandler ()
		{
			// Null check keeps delegate creation to the first request; the cast fixes the
			// marshaling signature.
			if (cb_getButtonColor == null)
				cb_getButtonColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetButtonColor);
			return cb_getButtonColor;
		}

		[Obsolete ("deprecated", false)]
		static int n_GetButtonColor (IntPtr jnienv, IntPtr native__this)
		{
			// Wrapper lookup for the object Java called getButtonColor on.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property so managed overrides answer Java.
			return __this.ButtonColor;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getButtonTextColor' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe int ButtonTextColor {
			// Binds to Java getButtonTextColor returning an int.
			[global::Android.Runtime.Register ("getButtonTextColor", "()I", "GetGetButtonTextColorHandler")]
			get
			{
				// Lookup key for getButtonTextColor in the member table.
				const string __id = "getButtonTextColor.()I";
				// Same virtual int invocation as the other color getters, with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the getButtonTextColor callback.
		/// </summary>
		static Delegate cb_getButtonTextColor;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetButtonTextColorHandler ()
		{
			// Created lazily; the same delegate is returned on every later call.
			if (cb_getButtonTextColor == null)
				cb_getButtonTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetButtonTextColor);
			return cb_getButtonTextColor;
		}

		[Obsolete ("deprecated", false)]
		static int n_GetButtonTextColor (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer; DoNotTransfer leaves the caller's reference alone.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual property's int to Java.
			return __this.ButtonTextColor;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getDescriptionTextColor' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe int DescriptionTextColor {
			// Binds to Java getDescriptionTextColor with signature ()I.
			[global::Android.Runtime.Register ("getDescriptionTextColor", "()I", "GetGetDescriptionTextColorHandler")]
			get
			{
				// Key combining getDescriptionTextColor with its int-returning signature.
				const string __id = "getDescriptionTextColor.()I";
				// Virtual call, so an override in a subclass supplies the color value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Holds the getDescriptionTextColor callback delegate.
		/// </summary>
		static Delegate cb_getDescriptionTextColor;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetDescriptionTextColorHandler ()
		{
			// Delegate built on first request and reused, matching every other handler here.
			if (cb_getDescriptionTextColor == null)
				cb_getDescriptionTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDescriptionTextColor);
			return cb_getDescriptionTextColor;
		}

		[Obsolete ("deprecated", false)]
		static int n_GetDescriptionTextColor (IntPtr jnienv, IntPtr native__this)
		{
			// Managed wrapper lookup for the Java receiver of getDescriptionTextColor.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the virtual property's int back to the Java caller.
			return __this.DescriptionTextColor;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getDescriptionTextSize' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe int DescriptionTextSize {
			// Binds to Java getDescriptionTextSize; the size arrives as a plain int with no unit
			// conversion here.
			[global::Android.Runtime.Register ("getDescriptionTextSize", "()I", "GetGetDescriptionTextSizeHandler")]
			get
			{
				const string __id = "getDescriptionTextSize.()I";
				// Whatever int Java returns is passed through as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getDescriptionTextSize callback.
		/// </summary>
		static Delegate cb_getDescriptionTextSize;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetDescriptionTextSizeHandler ()
		{
			// Lazily creates the delegate, returning the stored one after that.
			if (cb_getDescriptionTextSize == null)
				cb_getDescriptionTextSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDescriptionTextSize);
			return cb_getDescriptionTextSize;
		}

		[Obsolete ("deprecated", false)]
		static int n_GetDescriptionTextSize (IntPtr jnienv, IntPtr native__this)
		{
			// Retrieves the wrapper for the Java object being asked for its description text size.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the virtual property, so a managed override sets the returned size.
			return __this.DescriptionTextSize;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getInternalAttributes' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi InternalAttributes {
			// Binds to getInternalAttributes, whose result is an object of type
			// com/facebook/ads/internal/api/NativeAdViewAttributesApi, exposed here through its
			// managed interface.
			[global::Android.Runtime.Register ("getInternalAttributes", "()Lcom/facebook/ads/internal/api/NativeAdViewAttributesApi;", "GetGetInternalAttributesHandler")]
			get
			{
				// The L...; part of the signature names the Java return type and must match for
				// the lookup to succeed.
				const string __id = "getInternalAttributes.()Lcom/facebook/ads/internal/api/NativeAdViewAttributesApi;";
				// Returns a JNI object reference rather than a primitive, so it has to be wrapped
				// before use.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper; a zero
				// handle from Java gives null even though the property type is not marked
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Api.INativeAdViewAttributesApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getInternalAttributes callback; unlike most members it carries
		/// no Obsolete attribute.
		/// </summary>
		static Delegate cb_getInternalAttributes;
		static Delegate GetGetInternalAttributesHandler ()
		{
			// _JniMarshal_PP_L is the shape for a callback returning an object reference as
			// IntPtr.
			if (cb_getInternalAttributes == null)
				cb_getInternalAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalAttributes);
			return cb_getInternalAttributes;
		}

		static IntPtr n_GetInternalAttributes (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper for the Java receiver before reading the property.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a new local reference for the Java
			// caller; a null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.InternalAttributes);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getTitleTextColor' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe int TitleTextColor {
			// Binds to Java getTitleTextColor, an int-returning getter.
			[global::Android.Runtime.Register ("getTitleTextColor", "()I", "GetGetTitleTextColorHandler")]
			get
			{
				const string __id = "getTitleTextColor.()I";
				// Virtual int invocation with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Holds the getTitleTextColor callback delegate after its first creation.
		/// </summary>
		static Delegate cb_getTitleTextColor;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetTitleTextColorHandler ()
		{
			// Creates the delegate only while the field is null.
			if (cb_getTitleTextColor == null)
				cb_getTitleTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTitleTextColor);
			return cb_getTitleTextColor;
		}

		[Obsolete ("deprecated", false)]
		static int n_GetTitleTextColor (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the wrapper for the Java object receiving getTitleTextColor.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual property's value so overrides take effect.
			return __this.TitleTextColor;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getTitleTextSize' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe int TitleTextSize {
			// Binds to Java getTitleTextSize, returning the size as an int.
			[global::Android.Runtime.Register ("getTitleTextSize", "()I", "GetGetTitleTextSizeHandler")]
			get
			{
				// Key for getTitleTextSize in the member table.
				const string __id = "getTitleTextSize.()I";
				// The returned int is passed to the caller without conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getTitleTextSize callback.
		/// </summary>
		static Delegate cb_getTitleTextSize;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetTitleTextSizeHandler ()
		{
			// Lazily built delegate, reused on later requests.
			if (cb_getTitleTextSize == null)
				cb_getTitleTextSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTitleTextSize);
			return cb_getTitleTextSize;
		}

		[Obsolete ("deprecated", false)]
		static int n_GetTitleTextSize (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the incoming this-pointer into the managed wrapper.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends the virtual property's int back to Java.
			return __this.TitleTextSize;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='getTypeface' and count(parameter)=0]"
		[Obsolete ("deprecated", false)]
		public virtual unsafe global::Android.Graphics.Typeface? Typeface {
			// Binds to Java getTypeface, which returns an android.graphics.Typeface reference.
			[global::Android.Runtime.Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler")]
			get
			{
				// Signature names android/graphics/Typeface as the return type.
				const string __id = "getTypeface.()Landroid/graphics/Typeface;";
				// The call yields a JNI reference that may be null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the reference, owning the local ref; a null Java result yields null, which
				// is why the property type is nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTypeface callback.
		/// </summary>
		static Delegate cb_getTypeface;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetGetTypefaceHandler ()
		{
			// The _JniMarshal_PP_L shape returns the typeface as a raw handle.
			if (cb_getTypeface == null)
				cb_getTypeface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeface);
			return cb_getTypeface;
		}

		[Obsolete ("deprecated", false)]
		static IntPtr n_GetTypeface (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java receiver of getTypeface.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed typeface, possibly null, into a local handle for Java; null
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Typeface);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setAutoplay' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAutoplay", "(Z)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetAutoplay_ZHandler")]
		[Obsolete ("deprecated", false)]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetAutoplay (bool autoplay)
		{
			// Signature (Z)L... means one boolean argument and a NativeAdViewAttributes object
			// returned.
			const string __id = "setAutoplay.(Z)Lcom/facebook/ads/NativeAdViewAttributes;";
			// One stack slot holds the single boolean argument for the JNI call.
			var __args = stackalloc JniArgumentValue [1];
			// The C# bool is stored as a JNI boolean value in the argument slot.
			__args [0] = new JniArgumentValue (autoplay);
			try {
				// Virtual call, so an override of setAutoplay in a subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java return value; if Java returns the receiver itself, GetObject
				// yields this existing wrapper, allowing calls to be chained.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setAutoplay callback.
		/// </summary>
		static Delegate cb_setAutoplay_Z;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetSetAutoplay_ZHandler ()
		{
			// _JniMarshal_PPZ_L marks a callback taking a boolean and returning an object handle.
			if (cb_setAutoplay_Z == null)
				cb_setAutoplay_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAutoplay_Z);
			return cb_setAutoplay_Z;
		}

		[Obsolete ("deprecated", false)]
		static IntPtr n_SetAutoplay_Z (IntPtr jnienv, IntPtr native__this, bool autoplay)
		{
			// Resolves the managed wrapper whose setAutoplay Java invoked.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual setter and converts the returned wrapper to a local handle for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.SetAutoplay (autoplay));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setAutoplayOnMobile' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAutoplayOnMobile", "(Z)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetAutoplayOnMobile_ZHandler")]
		[Obsolete ("deprecated", false)]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetAutoplayOnMobile (bool autoplay)
		{
			// Key for setAutoplayOnMobile; the parameter is named autoplay but goes to this
			// separate Java method.
			const string __id = "setAutoplayOnMobile.(Z)Lcom/facebook/ads/NativeAdViewAttributes;";
			// Single argument slot for the boolean flag.
			var __args = stackalloc JniArgumentValue [1];
			// Packs the flag as a JNI boolean.
			__args [0] = new JniArgumentValue (autoplay);
			try {
				// Virtually invokes setAutoplayOnMobile on the Java object behind this wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object, owning its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setAutoplayOnMobile callback.
		/// </summary>
		static Delegate cb_setAutoplayOnMobile_Z;
#pragma warning restore 0169

		[Obsolete]
		static Delegate GetSetAutoplayOnMobile_ZHandler ()
		{
			// Created on first request while null, then reused.
			if (cb_setAutoplayOnMobile_Z == null)
				cb_setAutoplayOnMobile_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAutoplayOnMobile_Z);
			return cb_setAutoplayOnMobile_Z;
		}

		[Obsolete ("deprecated", false)]
		static IntPtr n_SetAutoplayOnMobile_Z (IntPtr jnienv, IntPtr native__this, bool autoplay)
		{
			// Managed wrapper lookup for the Java receiver.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual setter and hands its result back to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetAutoplayOnMobile (autoplay));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBackgroundColor", "(I)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetBackgroundColor_IHandler")]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetBackgroundColor (int backgroundColor)
		{
			// Signature (I)L...: an int argument returning NativeAdViewAttributes; this setter is
			// not marked obsolete, unlike its getter.
			const string __id = "setBackgroundColor.(I)Lcom/facebook/ads/NativeAdViewAttributes;";
			// One slot for the int color argument.
			var __args = stackalloc JniArgumentValue [1];
			// The int is passed unchanged, so any 32-bit value, negative ones included, reaches
			// Java as given.
			__args [0] = new JniArgumentValue (backgroundColor);
			try {
				// Virtual call to setBackgroundColor on the Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Result wrapped with ownership of the local reference, ready for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setBackgroundColor callback.
		/// </summary>
		static Delegate cb_setBackgroundColor_I;
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			// _JniMarshal_PPI_L marks an int argument and an object-handle result.
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		static IntPtr n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int backgroundColor)
		{
			// Resolves the wrapper for the Java object whose setBackgroundColor was called.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Delegates to the virtual setter so a managed override handles the call.
			return JNIEnv.ToLocalJniHandle (__this.SetBackgroundColor (backgroundColor));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setButtonBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setButtonBorderColor", "(I)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetButtonBorderColor_IHandler")]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetButtonBorderColor (int buttonBorderColor)
		{
			// Key for setButtonBorderColor taking one int.
			const string __id = "setButtonBorderColor.(I)Lcom/facebook/ads/NativeAdViewAttributes;";
			// Stack slot for the border color argument.
			var __args = stackalloc JniArgumentValue [1];
			// Stores the int color as the JNI argument.
			__args [0] = new JniArgumentValue (buttonBorderColor);
			try {
				// Virtually invokes setButtonBorderColor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object for the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setButtonBorderColor callback.
		/// </summary>
		static Delegate cb_setButtonBorderColor_I;
		static Delegate GetSetButtonBorderColor_IHandler ()
		{
			// Lazily created with the int-in, object-out marshaling shape.
			if (cb_setButtonBorderColor_I == null)
				cb_setButtonBorderColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetButtonBorderColor_I);
			return cb_setButtonBorderColor_I;
		}

		static IntPtr n_SetButtonBorderColor_I (IntPtr jnienv, IntPtr native__this, int buttonBorderColor)
		{
			// Managed peer lookup for the Java receiver.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual setter result converted to a local handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.SetButtonBorderColor (buttonBorderColor));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setButtonColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setButtonColor", "(I)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetButtonColor_IHandler")]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetButtonColor (int buttonColor)
		{
			// Key for setButtonColor with an int parameter.
			const string __id = "setButtonColor.(I)Lcom/facebook/ads/NativeAdViewAttributes;";
			// Single argument slot for the button color.
			var __args = stackalloc JniArgumentValue [1];
			// The int goes into the JNI argument unchanged.
			__args [0] = new JniArgumentValue (buttonColor);
			try {
				// Virtual call so subclass overrides of setButtonColor run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object, owning the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setButtonColor callback.
		/// </summary>
		static Delegate cb_setButtonColor_I;
		static Delegate GetSetButtonColor_IHandler ()
		{
			// Built while null and reused afterward.
			if (cb_setButtonColor_I == null)
				cb_setButtonColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetButtonColor_I);
			return cb_setButtonColor_I;
		}

		static IntPtr n_SetButtonColor_I (IntPtr jnienv, IntPtr native__this, int buttonColor)
		{
			// Finds the wrapper Java called setButtonColor on.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual setter and returns its result as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetButtonColor (buttonColor));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setButtonTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setButtonTextColor", "(I)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetButtonTextColor_IHandler")]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetButtonTextColor (int buttonTextColor)
		{
			// Key for setButtonTextColor with one int.
			const string __id = "setButtonTextColor.(I)Lcom/facebook/ads/NativeAdViewAttributes;";
			// One slot for the text color argument.
			var __args = stackalloc JniArgumentValue [1];
			// Packs the int for JNI.
			__args [0] = new JniArgumentValue (buttonTextColor);
			try {
				// Virtually invokes setButtonTextColor on the Java peer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java return value for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setButtonTextColor callback.
		/// </summary>
		static Delegate cb_setButtonTextColor_I;
		static Delegate GetSetButtonTextColor_IHandler ()
		{
			// Lazily created once the field is found null.
			if (cb_setButtonTextColor_I == null)
				cb_setButtonTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetButtonTextColor_I);
			return cb_setButtonTextColor_I;
		}

		static IntPtr n_SetButtonTextColor_I (IntPtr jnienv, IntPtr native__this, int buttonTextColor)
		{
			// Resolves the managed wrapper for the Java receiver.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter and hands back a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetButtonTextColor (buttonTextColor));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setDescriptionTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDescriptionTextColor", "(I)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetDescriptionTextColor_IHandler")]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetDescriptionTextColor (int descriptionTextColor)
		{
			// Key for setDescriptionTextColor, int in and object out.
			const string __id = "setDescriptionTextColor.(I)Lcom/facebook/ads/NativeAdViewAttributes;";
			// Argument slot for the description color.
			var __args = stackalloc JniArgumentValue [1];
			// Stores the int unchanged as the JNI argument.
			__args [0] = new JniArgumentValue (descriptionTextColor);
			try {
				// Virtual invocation of setDescriptionTextColor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result, taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDescriptionTextColor callback.
		/// </summary>
		static Delegate cb_setDescriptionTextColor_I;
		static Delegate GetSetDescriptionTextColor_IHandler ()
		{
			// Delegate created on first request with the PPI_L shape.
			if (cb_setDescriptionTextColor_I == null)
				cb_setDescriptionTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetDescriptionTextColor_I);
			return cb_setDescriptionTextColor_I;
		}

		static IntPtr n_SetDescriptionTextColor_I (IntPtr jnienv, IntPtr native__this, int descriptionTextColor)
		{
			// Looks up the wrapper for the object Java called.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual setter result returned to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetDescriptionTextColor (descriptionTextColor));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setTitleTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTitleTextColor", "(I)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetTitleTextColor_IHandler")]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetTitleTextColor (int titleTextColor)
		{
			// Key for setTitleTextColor with one int parameter.
			const string __id = "setTitleTextColor.(I)Lcom/facebook/ads/NativeAdViewAttributes;";
			// Single slot for the title color.
			var __args = stackalloc JniArgumentValue [1];
			// The int color goes to Java unchanged.
			__args [0] = new JniArgumentValue (titleTextColor);
			try {
				// Virtually invokes setTitleTextColor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object for the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setTitleTextColor callback.
		/// </summary>
		static Delegate cb_setTitleTextColor_I;
		static Delegate GetSetTitleTextColor_IHandler ()
		{
			// Built while null, then reused for later registrations.
			if (cb_setTitleTextColor_I == null)
				cb_setTitleTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetTitleTextColor_I);
			return cb_setTitleTextColor_I;
		}

		static IntPtr n_SetTitleTextColor_I (IntPtr jnienv, IntPtr native__this, int titleTextColor)
		{
			// Resolves the managed peer for the Java receiver.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual setter and converts the result for Java.
			return JNIEnv.ToLocalJniHandle (__this.SetTitleTextColor (titleTextColor));
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdViewAttributes']/method[@name='setTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
		[global::Android.Runtime.Register ("setTypeface", "(Landroid/graphics/Typeface;)Lcom/facebook/ads/NativeAdViewAttributes;", "GetSetTypeface_Landroid_graphics_Typeface_Handler")]
		public virtual unsafe global::Com.Facebook.Ads.NativeAdViewAttributes SetTypeface (global::Android.Graphics.Typeface? typeface)
		{
			// Signature takes an android.graphics.Typeface reference and returns
			// NativeAdViewAttributes.
			const string __id = "setTypeface.(Landroid/graphics/Typeface;)Lcom/facebook/ads/NativeAdViewAttributes;";
			// One slot for the typeface reference.
			var __args = stackalloc JniArgumentValue [1];
			// A null typeface becomes IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's handle is passed.
			__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			try {
				// Virtual call, so an override of setTypeface in a subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object, owning its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// In the finally block so the typeface wrapper stays reachable until the call has
				// returned, even when it throws.
				GC.KeepAlive (typeface);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setTypeface callback.
		/// </summary>
		static Delegate cb_setTypeface_Landroid_graphics_Typeface_;
		static Delegate GetSetTypeface_Landroid_graphics_Typeface_Handler ()
		{
			// _JniMarshal_PPL_L marks an object argument and an object result, both as raw
			// handles.
			if (cb_setTypeface_Landroid_graphics_Typeface_ == null)
				cb_setTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTypeface_Landroid_graphics_Typeface_);
			return cb_setTypeface_Landroid_graphics_Typeface_;
		}

		static IntPtr n_SetTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface)
		{
			// Resolves the wrapper for the Java object whose setTypeface was called.
			global::Com.Facebook.Ads.NativeAdViewAttributes __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdViewAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming typeface handle without taking ownership; a zero handle gives
			// null, which SetTypeface accepts.
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter and converts its returned wrapper into a local handle for
			// the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTypeface (typeface));
			return __ret;
		}

	}
}
