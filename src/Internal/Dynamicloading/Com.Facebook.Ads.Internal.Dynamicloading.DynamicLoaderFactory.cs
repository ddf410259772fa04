/*
 * Binds a Java loader-factory class for .NET. Static members forward to Java statics that read or
 * set fallback mode, switch to the legacy class loader, and run initialization. A constant and the
 * read-only LOAD_FROM_ASSETS field expose values defined on the Java side. Every call goes through
 * the shared _members table, which finds each member by a name-and-signature key such as
 * "setFallbackMode.(Z)V". Apart from the constructors, all members are static, so callers need no
 * instance to use them.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Facebook.Ads.Internal.Dynamicloading
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/dynamicloading/DynamicLoaderFactory", DoNotGenerateAcw=true)]
	public class DynamicLoaderFactory : global::Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists; transfer decides whether this
		/// wrapper owns the handle.
		/// </summary>
		protected DynamicLoaderFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the Java class lookup and member IDs; every property and method in this class
		/// reads through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/internal/dynamicloading/DynamicLoaderFactory", typeof (DynamicLoaderFactory));

		public static unsafe bool FallbackMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.dynamicloading']/class[@name='DynamicLoaderFactory']/method[@name='isFallbackMode' and count(parameter)=0]"
			[Register ("isFallbackMode", "()Z", "")]
			get {
				const string __id = "isFallbackMode.()Z";
				// The getter calls Java's isFallbackMode on every access, so no value is kept on
				// the managed side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.dynamicloading']/class[@name='DynamicLoaderFactory']/method[@name='setFallbackMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFallbackMode", "(Z)V", "")]
			set {
				const string __id = "setFallbackMode.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is marshalled as a JNI boolean, matching the "(Z)V" signature.
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// Register ties this constant to the Java field AUDIENCE_NETWORK_DEX; because it is a C#
		/// const, its value is compiled into the code of every caller.
		/// </summary>
		[Register ("AUDIENCE_NETWORK_DEX")]
		public const string AudienceNetworkDex = "audience_network.dex";

		public static bool LoadFromAssets {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.dynamicloading']/class[@name='DynamicLoaderFactory']/field[@name='LOAD_FROM_ASSETS']"
			[Register ("LOAD_FROM_ASSETS")]
			get {
				// Reads the Java static field on every access, with ".Z" marking it as a boolean;
				// there is no setter, so the field is read-only from .NET.
				return _members.StaticFields.GetBooleanValue ("LOAD_FROM_ASSETS.Z");
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.dynamicloading']/class[@name='DynamicLoaderFactory']/constructor[@name='DynamicLoaderFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DynamicLoaderFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so a wrapper already bound to a Java
			// object does not create another one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates the Java object, binds the handle, and then runs the no-argument Java
			// constructor; the later steps depend on this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.dynamicloading']/class[@name='DynamicLoaderFactory']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.internal.settings.MultithreadedBundleWrapper'] and parameter[3][@type='com.facebook.ads.AudienceNetworkAds.InitListener'] and parameter[4][@type='boolean']]"
		[Register ("initialize", "(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;Z)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context context, global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper initSettings, global::Com.Facebook.Ads.AudienceNetworkAds.IInitListener initListener, bool fromContentProvider)
		{
			const string __id = "initialize.(Landroid/content/Context;Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;Lcom/facebook/ads/AudienceNetworkAds$InitListener;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Each reference argument becomes a null JNI handle when its managed value is null, so
			// nulls reach the Java method as nulls.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((initSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initSettings).Handle);
			__args [2] = new JniArgumentValue ((initListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initListener).Handle);
			// fromContentProvider goes in the fourth slot as a JNI boolean, matching the trailing
			// Z in the signature.
			__args [3] = new JniArgumentValue (fromContentProvider);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// These KeepAlive calls keep the three managed wrappers alive until the Java call
			// returns, so their handles stay valid throughout it.
			GC.KeepAlive (context);
			GC.KeepAlive (initSettings);
			GC.KeepAlive (initListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.dynamicloading']/class[@name='DynamicLoaderFactory']/method[@name='setUseLegacyClassLoader' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseLegacyClassLoader", "(Z)V", "")]
		public static unsafe void SetUseLegacyClassLoader (bool useLegacyClassLoader)
		{
			const string __id = "setUseLegacyClassLoader.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useLegacyClassLoader);
			// Like the FallbackMode setter, this forwards a single JNI boolean to a static void
			// Java method and returns nothing.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

	}
}
