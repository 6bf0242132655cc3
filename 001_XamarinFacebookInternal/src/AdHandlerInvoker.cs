/*
 * Gives the abstract AdHandler a concrete managed wrapper for Java objects of that class: it takes
 * over an existing Java reference and implements SendImpression by calling the Java method
 * virtually. Setting ThresholdType to this type makes the inherited members use plain virtual
 * calls rather than the nonvirtual base path.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdHandler", DoNotGenerateAcw=true)]
	internal class AdHandlerInvoker : AdHandler {

		public AdHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdHandlerInvoker); }
		}

		static IntPtr id_sendImpression;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/method[@name='sendImpression' and count(parameter)=0]"
		[Register ("sendImpression", "()V", "GetSendImpressionHandler")]
		protected override unsafe void SendImpression ()
		{
			if (id_sendImpression == IntPtr.Zero)
				id_sendImpression = JNIEnv.GetMethodID (class_ref, "sendImpression", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sendImpression);
		}
	}
}
