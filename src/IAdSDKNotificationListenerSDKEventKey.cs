namespace Com.Facebook.Ads {

	/// <summary>
	/// An annotation: its members are those of java.lang.annotation.Annotation.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/AdSDKNotificationListener$SDKEventKey", "", "Com.Facebook.Ads.IAdSDKNotificationListenerSDKEventKeyInvoker")]
	public interface IAdSDKNotificationListenerSDKEventKey : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
