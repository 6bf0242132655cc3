/*
 * Exposes the static Java helpers of com/facebook/ads/internal/AdInvalidationUtils to managed code
 * through JNI. Each wrapper looks up its Java method ID on first use, stores it in a static field,
 * packs the arguments into JValue and calls the static method on the class handle from class_ref.
 * A string argument is copied into a temporary Java string whose local reference is released after
 * the call. A returned Java collection is wrapped as an ICollection<string>. The class can also be
 * instantiated, either directly or through a managed subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Collections;

namespace Xamarin.Facebook.Internal
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdInvalidationUtils", DoNotGenerateAcw=true)]
	public class AdInvalidationUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle filled by FindClass on the first read of class_ref and reused after
		/// that.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected AdInvalidationUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AdInvalidationUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is already bound to an existing Java object, so
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own peer type, so creation goes by
			// the managed type and the signature rather than by this class's handle.
			if (GetType () != typeof (AdInvalidationUtils)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_isNativePackageInstalled_Landroid_content_Context_Ljava_lang_String_;
		[Register ("isNativePackageInstalled", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public unsafe static bool IsNativePackageInstalled (global::Android.Content.Context p0, string p1)
		{
			if (id_isNativePackageInstalled_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_isNativePackageInstalled_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isNativePackageInstalled", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// Local reference to a Java copy of the string; it is deleted right after the call so
			// that repeated calls don't use up the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNativePackageInstalled_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_parseDetectionStrings_Lorg_json_JSONArray_;
		[Register ("parseDetectionStrings", "(Lorg/json/JSONArray;)Ljava/util/Collection;", "")]
		public unsafe static ICollection<string> ParseDetectionStrings (global::Org.Json.JSONArray p0)
		{
			if (id_parseDetectionStrings_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_parseDetectionStrings_Lorg_json_JSONArray_ = JNIEnv.GetStaticMethodID (class_ref, "parseDetectionStrings", "(Lorg/json/JSONArray;)Ljava/util/Collection;");
			// TransferLocalRef hands the returned local reference to the collection wrapper, which
			// then owns it.
			ICollection<string> __ret = global::Android.Runtime.JavaCollection<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseDetectionStrings_Lorg_json_JSONArray_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_shouldInvalidate_Landroid_content_Context_Lcom_facebook_ads_internal_AdDataModel_;
		[Register ("shouldInvalidate", "(Landroid/content/Context;Lcom/facebook/ads/internal/AdDataModel;)Z", "")]
		public unsafe static bool ShouldInvalidate (global::Android.Content.Context p0, global::Xamarin.Facebook.Internal.IAdDataModel p1)
		{
			if (id_shouldInvalidate_Landroid_content_Context_Lcom_facebook_ads_internal_AdDataModel_ == IntPtr.Zero)
				id_shouldInvalidate_Landroid_content_Context_Lcom_facebook_ads_internal_AdDataModel_ = JNIEnv.GetStaticMethodID (class_ref, "shouldInvalidate", "(Landroid/content/Context;Lcom/facebook/ads/internal/AdDataModel;)Z");
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_shouldInvalidate_Landroid_content_Context_Lcom_facebook_ads_internal_AdDataModel_, new JValue (p0), new JValue (p1));
			return __ret;
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdInvalidationUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdInvalidationUtils); }
		}
	}
}
