/*
 * Wraps the Java class AdUtilities and its nested class Fb4aData as managed peers. Each can only
 * be built around an existing Java reference, and each resolves its own Java class by its own
 * name.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdUtilities", DoNotGenerateAcw=true)]
	public partial class AdUtilities : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdUtilities", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdUtilities); }
		}

		protected AdUtilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/facebook/ads/internal/AdUtilities$Fb4aData", DoNotGenerateAcw=true)]
		public partial class Fb4aData : global::Java.Lang.Object {
			/// <summary>
			/// Fb4aData declares its own handle and class_ref, so its ThresholdClass resolves the
			/// nested Java class AdUtilities$Fb4aData instead of reusing the outer class's cached
			/// handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/ads/internal/AdUtilities$Fb4aData", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Fb4aData); }
			}

			/// <summary>
			/// Protected, like the outer constructor, so a Fb4aData only comes from wrapping a Java
			/// object, as the example does with FromJava.
			/// </summary>
			protected Fb4aData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
