/*
 * Exposes a Java advertising-ID class to .NET through JNI. Managed callers can read Id and
 * IsLimitAdTracking, construct a new Java instance, or call the static
 * GetAdvertisingIdInfoDirectly. Each of those calls goes through the shared _members table, keyed
 * by a JNI name-and-signature string. The n_ callbacks work in the other direction, letting Java
 * invoke the managed getters on an object it already holds. The Get...Handler methods named in the
 * Register attributes build those callback delegates on first use and cache them in static fields.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Facebook.Ads.Internal.Bridge.Gms
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/bridge/gms/AdvertisingId", DoNotGenerateAcw=true)]
	public class AdvertisingId : global::Java.Lang.Object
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
		/// The runtime uses this to wrap an existing Java object handle; transfer decides whether
		/// the wrapper takes ownership of that reference.
		/// </summary>
		protected AdvertisingId (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java class by its JNI name and caches member lookups; class_ref,
		/// ThresholdClass and every invoke below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/internal/bridge/gms/AdvertisingId", typeof (AdvertisingId));

		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the native reference owned by the caller, so the wrapper does
			// not release it.
			global::Com.Facebook.Ads.Internal.Bridge.Gms.AdvertisingId __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bridge.Gms.AdvertisingId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local JNI string built from the managed Id, which Java receives as the
			// return value of getId.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_isLimitAdTracking;
#pragma warning disable 0169
		static Delegate GetIsLimitAdTrackingHandler ()
		{
			if (cb_isLimitAdTracking == null)
				cb_isLimitAdTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLimitAdTracking);
			return cb_isLimitAdTracking;
		}

		static bool n_IsLimitAdTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Bridge.Gms.AdvertisingId __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bridge.Gms.AdvertisingId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLimitAdTracking;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsLimitAdTracking {
			[Register ("isLimitAdTracking", "()Z", "GetIsLimitAdTrackingHandler")]
			get {
				const string __id = "isLimitAdTracking.()Z";
				// The null argument list matches the empty "()Z" signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.bridge.gms']/class[@name='AdvertisingId']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the conversion release the local reference Java returned once
			// the string has been copied.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.bridge.gms']/class[@name='AdvertisingId']/constructor[@name='AdvertisingId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe AdvertisingId (string id, bool limitAdTracking) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this object is already bound to a Java peer, so a second Java
			// object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference for id; the finally block deletes it even if
			// construction throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (limitAdTracking);
				const string __id = "(Ljava/lang/String;Z)V";
				// StartCreateInstance allocates the Java object for GetType(), SetHandle binds
				// this wrapper to it, and FinishCreateInstance runs the (String, boolean)
				// constructor; these three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.bridge.gms']/class[@name='AdvertisingId']/method[@name='getAdvertisingIdInfoDirectly' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAdvertisingIdInfoDirectly", "(Landroid/content/Context;)Lcom/facebook/ads/internal/bridge/gms/AdvertisingId;", "")]
		public static unsafe global::Com.Facebook.Ads.Internal.Bridge.Gms.AdvertisingId GetAdvertisingIdInfoDirectly (global::Android.Content.Context context)
		{
			const string __id = "getAdvertisingIdInfoDirectly.(Landroid/content/Context;)Lcom/facebook/ads/internal/bridge/gms/AdvertisingId;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __result = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Bridge.Gms.AdvertisingId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps context reachable until the Java call has returned, so its handle is not
			// released while Java is still using it.
			GC.KeepAlive (context);
			return __result;
		}

	}
}
