/*
 * Wraps a Java class that exposes a build version string as a constant and otherwise offers only a
 * no-argument constructor, built with the same start-then-finish creation sequence as the other
 * bindings.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdSdkVersion", DoNotGenerateAcw=true)]
	public partial class AdSdkVersion : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor;

		/// <summary>
		/// A const is copied into every caller at build time, so a change here reaches callers only
		/// after they are rebuilt.
		/// </summary>
		[Register ("BUILD")]
		public const string Build = (string) "3.17.2";

		protected AdSdkVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AdSdkVersion ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built from its own Java type so Java can reach its overrides.
			if (GetType () != typeof (AdSdkVersion)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdSdkVersion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdSdkVersion); }
		}
	}
}
