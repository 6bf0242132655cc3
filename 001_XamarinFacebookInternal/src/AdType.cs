/*
 * Wraps the Java enum AdType as a sealed managed class. Its constructor is internal, so only the
 * binding's own code wraps Java constants.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdType", DoNotGenerateAcw=true)]
	public sealed class AdType : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass caches the class handle in java_class_handle on first use and returns
				// it afterwards.
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdType); }
		}

		internal AdType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
