/*
 * Wraps the Java class NativeAdHandler so managed code can create it and call its sendImpression
 * method through JNI. Method and class IDs are looked up once and kept in static fields. The
 * constructor builds a Java peer object, and Java calls back into managed code through the
 * n_SendImpression delegate. ThresholdType and ThresholdClass let SendImpression tell a plain
 * instance from a managed subclass.
 */
using System;

using Android.Runtime;

namespace Xamarin.Facebook.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='NativeAdHandler']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/NativeAdHandler", DoNotGenerateAcw=true)]
	public partial class NativeAdHandler : global::Xamarin.Facebook.Internal.AdHandler {
		/// <summary>
		/// Filled in by FindClass through its ref argument, so the class lookup is done only once.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one.
		/// </summary>
		protected NativeAdHandler (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up on first use only for the exact NativeAdHandler type.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLcom_facebook_ads_internal_NativeAdDataModel_Landroid_content_Context_;
		[Register (".ctor", "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLcom/facebook/ads/internal/NativeAdDataModel;Landroid/content/Context;)V", "")]
		public NativeAdHandler (global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper p0, long p1, global::Xamarin.Facebook.Internal.NativeAdDataModel p2, global::Android.Content.Context p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the object is created from the subclass's own runtime type
			// and the signature string, so its Java peer is used instead of NativeAdHandler.
			if (GetType () != typeof (NativeAdHandler)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLcom/facebook/ads/internal/NativeAdDataModel;Landroid/content/Context;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// The handle is stored before the Java constructor runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLcom/facebook/ads/internal/NativeAdDataModel;Landroid/content/Context;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}

			if (id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLcom_facebook_ads_internal_NativeAdDataModel_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLcom_facebook_ads_internal_NativeAdDataModel_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLcom/facebook/ads/internal/NativeAdDataModel;Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLcom_facebook_ads_internal_NativeAdDataModel_Landroid_content_Context_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLcom_facebook_ads_internal_NativeAdDataModel_Landroid_content_Context_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref caches the class reference across calls.
				return JNIEnv.FindClass ("com/facebook/ads/internal/NativeAdHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdHandler); }
		}

		static Delegate cb_sendImpression;
		static Delegate GetSendImpressionHandler ()
		{
			// The delegate is made once and reused, and the Register attribute on SendImpression
			// names this method as its connector.
			if (cb_sendImpression == null)
				cb_sendImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendImpression);
			return cb_sendImpression;
		}

		static void n_SendImpression (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller.
			global::Xamarin.Facebook.Internal.NativeAdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.NativeAdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendImpression ();
		}
#pragma warning disable 0169
		static IntPtr id_sendImpression;
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='NativeAdHandler']/method[@name='sendImpression' and count(parameter)=0]"
		[Register ("sendImpression", "()V", "GetSendImpressionHandler")]
		protected override unsafe void SendImpression ()
		{
			if (id_sendImpression == IntPtr.Zero)
				id_sendImpression = JNIEnv.GetMethodID (class_ref, "sendImpression", "()V");
			// For the exact type a virtual call is made. For a subclass, the Java method is called
			// nonvirtually on ThresholdClass, so a managed override that calls base does not
			// dispatch back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendImpression);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendImpression", "()V"));
		}
	}
}
