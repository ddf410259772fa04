/*
 * Mirrors as C# constants the six int fields that the Register attributes map to the Java view
 * type class, numbered 0 to 5. The numbers follow the Java ordering, not the sizes: Height50 is 4
 * while Height100 is 0. Code must therefore compare against the named constants and not assume an
 * order by height. The class is abstract with an internal constructor, so it can be subclassed
 * only inside this assembly.
 */
namespace Com.Facebook.Ads.Internal.Api {

	/// <include file="../../MetaDocs.xml" path="&lt;MetaDocs&gt;/&lt;FacebookAudienceNw&gt;/&lt;NativeAdViewTypeApi&gt;/&lt;summary&gt;/*" />
	[global::Android.Runtime.Register ("com/facebook/ads/internal/api/NativeAdViewTypeApi", DoNotGenerateAcw = true)]
	public abstract class NativeAdViewTypeApi : global::Java.Lang.Object {
		/// <include file="../../MetaDocs.xml" path="&lt;MetaDocs&gt;/&lt;FacebookAudienceNw&gt;/&lt;NativeAdViewTypeApi&gt;/&lt;field[@name='HEIGHT_100']&gt;/*" />
		[global::Android.Runtime.Register ("HEIGHT_100")]
		public const int Height100 = (int) 0;
		/// <include file="../../MetaDocs.xml" path="&lt;MetaDocs&gt;/&lt;FacebookAudienceNw&gt;/&lt;NativeAdViewTypeApi&gt;/&lt;field[@name='HEIGHT_120']&gt;/*" />
		[global::Android.Runtime.Register ("HEIGHT_120")]
		public const int Height120 = (int) 1;
		/// <include file="../../MetaDocs.xml" path="&lt;MetaDocs&gt;/&lt;FacebookAudienceNw&gt;/&lt;NativeAdViewTypeApi&gt;/&lt;field[@name='HEIGHT_300']&gt;/*" />
		[global::System.Obsolete (@"deprecated")]
		[global::Android.Runtime.Register ("HEIGHT_300")]
		public const int Height300 = (int) 2;
		/// <include file="../../MetaDocs.xml" path="&lt;MetaDocs&gt;/&lt;FacebookAudienceNw&gt;/&lt;NativeAdViewTypeApi&gt;/&lt;field[@name='HEIGHT_400']&gt;/*" />
		[global::System.Obsolete (@"deprecated")]
		[global::Android.Runtime.Register ("HEIGHT_400")]
		public const int Height400 = (int) 3;
		/// <include file="../../MetaDocs.xml" path="&lt;MetaDocs&gt;/&lt;FacebookAudienceNw&gt;/&lt;NativeAdViewTypeApi&gt;/&lt;field[@name='HEIGHT_50']&gt;/*" />
		[global::Android.Runtime.Register ("HEIGHT_50")]
		public const int Height50 = (int) 4;
		/// <include file="../../MetaDocs.xml" path="&lt;MetaDocs&gt;/&lt;FacebookAudienceNw&gt;/&lt;NativeAdViewTypeApi&gt;/&lt;field[@name='RECT_DYNAMIC']&gt;/*" />
		[global::Android.Runtime.Register ("RECT_DYNAMIC")]
		public const int RectDynamic = (int) 5;

		/// <summary>
		/// Internal, so no type outside this assembly can derive from it; the obsolete alias type
		/// in the same namespace derives from it.
		/// </summary>
		internal NativeAdViewTypeApi ()
		{
		}
	}
}
