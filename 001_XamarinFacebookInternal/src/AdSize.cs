/*
 * Gives Java's AdSize a managed peer that can only be built around an existing Java reference
 * handed over with its ownership.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Ads
{
	[global::Android.Runtime.Register ("com/facebook/ads/AdSize", DoNotGenerateAcw=true)]
	public partial class AdSize : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first lookup fills java_class_handle; every later call returns that stored
				// handle.
				return JNIEnv.FindClass ("com/facebook/ads/AdSize", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdSize); }
		}

		protected AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
