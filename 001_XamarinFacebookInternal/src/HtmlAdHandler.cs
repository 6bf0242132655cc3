/*
 * Wraps the Java HtmlAdHandler class, a subclass of the AdHandler wrapper, so managed code can
 * construct it and call activateAd, sendImpression and setAdDataModel through JNI. Each method
 * lazily looks up and caches its JNI method ID on the class reference, then dispatches virtually
 * or non-virtually depending on whether the runtime type is this class or a managed subclass. The
 * static n_ methods are the entry points Java uses to reach managed overrides; the Get…Handler
 * methods named in each Register attribute build their delegates once.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='HtmlAdHandler']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/HtmlAdHandler", DoNotGenerateAcw=true)]
	public partial class HtmlAdHandler : global::Xamarin.Facebook.Internal.AdHandler {
		/// <summary>
		/// Holds the global class reference that FindClass fills in on first use, so the class
		/// lookup is not repeated; `new` hides the base wrapper's field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/HtmlAdHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType, this tells the methods below which Java class to target when
		/// a managed subclass calls through to the Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HtmlAdHandler); }
		}

		/// <summary>
		/// JNI method ID of the four-argument Java constructor, looked up on first construction of
		/// an exact HtmlAdHandler.
		/// </summary>
		static IntPtr id_ctor_Landroid_webkit_WebView_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_;
		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the passed JNI reference.
		/// </summary>
		protected HtmlAdHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='HtmlAdHandler']/constructor[@name='HtmlAdHandler' and count(parameter)=4 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='com.facebook.ads.internal.AdHandler.ImpressionHelper'] and parameter[3][@type='long'] and parameter[4][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/webkit/WebView;Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V", "")]
		public unsafe HtmlAdHandler (global::Android.Webkit.WebView p0, global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper p1, long p2, global::Android.Content.Context p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example when Java
			// itself created the object, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java type, so creation goes by the runtime type and signature instead of the cached
			// ID of the base class.
			if (GetType () != typeof (HtmlAdHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/webkit/WebView;Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same four arguments
				// after the handle is set; the long p2 goes across as a JNI long.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/webkit/WebView;Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}

			// Cached once; every later construction of an exact HtmlAdHandler reuses the same ID.
			if (id_ctor_Landroid_webkit_WebView_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_webkit_WebView_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/webkit/WebView;Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V");
			// Allocates the Java object and takes ownership of the returned local reference, then
			// the next call runs the constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_webkit_WebView_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_webkit_WebView_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Delegate built once and handed to JNI so Java's activateAd can call the managed
		/// ActivateAd.
		/// </summary>
		static Delegate cb_activateAd;
		static IntPtr id_activateAd;

		static Delegate GetActivateAdHandler ()
		{
			if (cb_activateAd == null)
				cb_activateAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ActivateAd);
			return cb_activateAd;
		}

		/// <summary>
		/// Finds or creates the managed wrapper for the Java object without taking over Java's
		/// reference, then calls the virtual method so a managed override runs.
		/// </summary>
		static void n_ActivateAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.HtmlAdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActivateAd ();
		}
		[Register ("activateAd", "()V", "GetActivateAdHandler")]
		public virtual void ActivateAd ()
		{
			if (id_activateAd == IntPtr.Zero) {
				id_activateAd = JNIEnv.GetMethodID (class_ref, "activateAd", "()V");
			}

			// When the object is exactly this class, a normal virtual JNI call suffices; otherwise
			// a managed subclass is calling the base, and a virtual call would route back into its
			// override and recurse.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_activateAd);
			} else {
				// Calls the Java implementation declared on ThresholdClass directly; this method
				// ID is looked up on every call rather than cached.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "activateAd", "()V"));
			}
		}

		static Delegate cb_sendImpression;
		static IntPtr id_sendImpression;

		static Delegate GetSendImpressionHandler ()
		{
			if (cb_sendImpression == null)
				cb_sendImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendImpression);
			return cb_sendImpression;
		}

		static void n_SendImpression (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.HtmlAdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendImpression ();
		}
		/// <summary>
		/// Same dispatch as ActivateAd, but the method is protected and overrides the one on
		/// AdHandler.
		/// </summary>
		[Register ("sendImpression", "()V", "GetSendImpressionHandler")]
		protected override void SendImpression ()
		{
			if (id_sendImpression == IntPtr.Zero) {
				id_sendImpression = JNIEnv.GetMethodID (class_ref, "sendImpression", "()V");
			}

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_sendImpression);
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendImpression", "()V"));
			}
		}

		static Delegate cb_setAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_;
		static IntPtr id_setAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_;

		static Delegate GetSetAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_Handler ()
		{
			if (cb_setAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_ == null)
				cb_setAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_);
			return cb_setAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_;
		}

		static void n_SetAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Internal.HtmlAdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java data model without taking over its reference before passing
			// it to the managed method.
			global::Xamarin.Facebook.Internal.HtmlAdDataModel p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdDataModel (p0);
		}
		[Register ("setAdDataModel", "(Lcom/facebook/ads/internal/HtmlAdDataModel;)V", "GetSetAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_Handler")]
		public virtual void SetAdDataModel (global::Xamarin.Facebook.Internal.HtmlAdDataModel p0)
		{
			if (id_setAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_ == IntPtr.Zero) {
				id_setAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_ = JNIEnv.GetMethodID (class_ref, "setAdDataModel", "(Lcom/facebook/ads/internal/HtmlAdDataModel;)V");
			}

			if (GetType () == ThresholdType) {
				// The model is passed as a JNI object argument.
				JNIEnv.CallVoidMethod (Handle, id_setAdDataModel_Lcom_facebook_ads_internal_HtmlAdDataModel_, new JValue (p0));
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdDataModel", "(Lcom/facebook/ads/internal/HtmlAdDataModel;)V"), new JValue (p0));
			}
		}
	}
}
