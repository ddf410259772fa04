namespace Com.Facebook.Ads {

	/// <summary>
	/// An annotation: its members are those of java.lang.annotation.Annotation.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/AdSDKNotificationListener$SDKEventType", "", "Com.Facebook.Ads.IAdSDKNotificationListenerSDKEventTypeInvoker")]
	public interface IAdSDKNotificationListenerSDKEventType : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
