// Stand-in, not Android's runtime: the Java and Android types that the binding passes or returns,
// each with only the constructors that the tests and the example need. Throwable is a plain Java
// object here, not an exception.
using System;
using Android.Runtime;
using StandIn;

namespace Java.Lang {

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		public Integer (int value) : base (Jvm.New ("java/lang/Integer", "(I)V", value).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}
	}

	/// <summary>
	/// In Mono.Android, Throwable derives from System.Exception; here it cannot be thrown or
	/// caught.
	/// </summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Object {
		public Throwable (string message) : base (Jvm.New ("java/lang/Throwable", "(Ljava/lang/String;)V", message).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		protected Throwable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Lang.Annotation {

	public interface IAnnotation : IJavaObject, Java.Interop.IJavaPeerable {
		Class AnnotationType ();
		bool Equals (Object obj);
		int GetHashCode ();
		string ToString ();
	}
}

namespace Java.Util.Concurrent.Atomic {

	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public class AtomicBoolean : Java.Lang.Object {
		protected AtomicBoolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Content.Res {

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : Java.Lang.Object {
		protected Configuration (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		public Bundle () : base (Jvm.New ("android/os/Bundle", "()V").Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object {
		/// <summary>
		/// Android's Typeface has no public constructor; typefaces come from its static factory
		/// methods.
		/// </summary>
		public Typeface () : base (Jvm.New ("android/graphics/Typeface", "()V").Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		protected Typeface (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	/// <summary>
	/// Android's ViewGroup is abstract; this one is concrete.
	/// </summary>
	public class ViewGroup : View {
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {
			protected LayoutParams (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}
		}
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {
		MotionEvent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
