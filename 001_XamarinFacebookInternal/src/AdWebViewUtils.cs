/*
 * Exposes a Java helper class from managed code. Its static methods configure a WebView with a
 * client and an AdWebViewInterface, and return a user agent string for a Context. Each static call
 * looks up its JNI method ID once, keeps it in a static field and calls the class directly, so no
 * virtual-or-nonvirtual choice is made. The public constants copy Java static fields and need no
 * JNI lookup.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdWebViewUtils']"
	[global::Android.Runtime.Register("com/facebook/ads/internal/AdWebViewUtils", DoNotGenerateAcw = true)]
	public partial class AdWebViewUtils : global::Java.Lang.Object
	{
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdWebViewUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdWebViewUtils); }
		}

		protected AdWebViewUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdWebViewUtils']/constructor[@name='AdWebViewUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdWebViewUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this peer, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass gets a Java instance of its own registered type; only the exact class
			// uses the cached <init> ID.
			if (GetType () != typeof (AdWebViewUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", null),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, null),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// These are C# constants, so callers compile their values in. Each Register name ties a
		/// constant to the Java field it mirrors, and changing a value here does not change that
		/// Java field.
		/// </summary>
		[Register ("DEFAULT_IMPRESSION_DELAY_MS")]
		public const long DefaultImpressionDelayMs = (long) 1000;
		[Register ("FBAD_SCHEME")]
		public const string FbadScheme = (string) "fbad";
		[Register ("WEBVIEW_BASE_URL")]
		public const string WebviewBaseUrl = (string) "https://www.facebook.com/";

		static IntPtr id_config_Landroid_webkit_WebView_Landroid_webkit_WebViewClient_Lcom_facebook_ads_internal_AdWebViewInterface_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdWebViewUtils']/method[@name='config' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.WebViewClient'] and parameter[3][@type='com.facebook.ads.internal.AdWebViewInterface']]"
		[Register ("config", "(Landroid/webkit/WebView;Landroid/webkit/WebViewClient;Lcom/facebook/ads/internal/AdWebViewInterface;)V", "")]
		public static unsafe void Config (global::Android.Webkit.WebView p0, global::Android.Webkit.WebViewClient p1, global::Xamarin.Facebook.Internal.AdWebViewInterface p2)
		{
			if (id_config_Landroid_webkit_WebView_Landroid_webkit_WebViewClient_Lcom_facebook_ads_internal_AdWebViewInterface_ == IntPtr.Zero)
				id_config_Landroid_webkit_WebView_Landroid_webkit_WebViewClient_Lcom_facebook_ads_internal_AdWebViewInterface_ = JNIEnv.GetStaticMethodID (class_ref, "config", "(Landroid/webkit/WebView;Landroid/webkit/WebViewClient;Lcom/facebook/ads/internal/AdWebViewInterface;)V");
			// Each argument is passed as its JNI handle wrapped in a JValue; the Java method
			// returns void, so nothing is converted back.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_config_Landroid_webkit_WebView_Landroid_webkit_WebViewClient_Lcom_facebook_ads_internal_AdWebViewInterface_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_getUserAgentString_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdWebViewUtils']/method[@name='getUserAgentString' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getUserAgentString", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetUserAgentString (global::Android.Content.Context p0)
		{
			if (id_getUserAgentString_Landroid_content_Context_ == IntPtr.Zero)
				id_getUserAgentString_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getUserAgentString", "(Landroid/content/Context;)Ljava/lang/String;");
			// TransferLocalRef lets GetString release the returned Java string's local reference
			// after copying it into a managed string.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserAgentString_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
