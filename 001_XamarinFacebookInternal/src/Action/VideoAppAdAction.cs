/*
 * Binds a Java subclass of AppAdAction that adds only its own constructor from an Android Context
 * and a Uri. Every other member comes from AppAdAction. Inherited members compare GetType() with
 * this class's ThresholdType, so exact VideoAppAdAction instances get virtual Java calls.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal.Action
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='VideoAppAdAction']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/action/VideoAppAdAction", DoNotGenerateAcw=true)]
	public partial class VideoAppAdAction : global::Xamarin.Facebook.Internal.Action.AppAdAction {
		/// <summary>
		/// Hides AppAdAction's class cache, so the constructor ID is looked up on
		/// VideoAppAdAction's Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/action/VideoAppAdAction", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoAppAdAction); }
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='VideoAppAdAction']/constructor[@name='VideoAppAdAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/net/Uri;)V", "")]
		public unsafe VideoAppAdAction (global::Android.Content.Context p0, global::Android.Net.Uri p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;
			// Managed subclasses are created from their own Java type, with the same two arguments
			// passed to both creation steps.
			if (GetType () != typeof (VideoAppAdAction)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/net/Uri;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/net/Uri;)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_net_Uri_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/net/Uri;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Attaches to an existing Java reference without constructing a new Java object.
		/// </summary>
		protected VideoAppAdAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
