/*
 * Wraps a Java advertising-ID result so managed code can read its Id string and its
 * limit-ad-tracking flag, and so managed subclasses can override both. A static factory calls the
 * Java getAdvertisingIdInfo with a Context and an Fb4aData object, then wraps the Java object that
 * comes back. The getters use cached method IDs and pick a virtual or nonvirtual call by comparing
 * the runtime type with ThresholdType. The n_ methods carry calls from Java back into managed
 * overrides. With no public constructor, instances come from the factory or from the runtime
 * through the handle constructor.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdvertisingIdInfo']"
	[global::Android.Runtime.Register("com/facebook/ads/internal/AdvertisingIdInfo", DoNotGenerateAcw = true)]
	public partial class AdvertisingIdInfo : global::Java.Lang.Object
	{
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdvertisingIdInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdvertisingIdInfo); }
		}

		/// <summary>
		/// The only constructor; it binds a managed peer to an existing Java object, such as the
		/// one the factory returns.
		/// </summary>
		protected AdvertisingIdInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		static Delegate cb_getId;
#pragma warning restore 0169
		static IntPtr id_getId;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdvertisingIdInfo']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");

				// For this exact type the call is ordinary and virtual. For a subclass it is
				// nonvirtual and bound to this Java class, so a managed override that calls base
				// does not re-enter itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			// The delegate is created once and stays referenced, giving Java a single live
			// instance to call.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller's reference is borrowed, not taken. The Id value may come from a
			// managed override and goes back to Java as a new string.
			Xamarin.Facebook.Internal.AdvertisingIdInfo __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AdvertisingIdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_isLimitAdTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetIsLimitAdTrackingEnabledHandler ()
		{
			if (cb_isLimitAdTrackingEnabled == null)
				cb_isLimitAdTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLimitAdTrackingEnabled);
			return cb_isLimitAdTrackingEnabled;
		}

		static bool n_IsLimitAdTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// The boolean crosses JNI as a plain value, with no reference to convert or release.
			Xamarin.Facebook.Internal.AdvertisingIdInfo __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AdvertisingIdInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLimitAdTrackingEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isLimitAdTrackingEnabled;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdvertisingIdInfo']/method[@name='isLimitAdTrackingEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsLimitAdTrackingEnabled {
			[Register ("isLimitAdTrackingEnabled", "()Z", "GetIsLimitAdTrackingEnabledHandler")]
			get {
				if (id_isLimitAdTrackingEnabled == IntPtr.Zero)
					id_isLimitAdTrackingEnabled = JNIEnv.GetMethodID (class_ref, "isLimitAdTrackingEnabled", "()Z");

				// This follows the same dispatch rule as Id; the jboolean result needs no
				// conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLimitAdTrackingEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLimitAdTrackingEnabled", "()Z"));
			}
		}

		static IntPtr id_getAdvertisingIdInfo_Landroid_content_Context_Lcom_facebook_ads_internal_AdUtilities_Fb4aData_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdvertisingIdInfo']/method[@name='getAdvertisingIdInfo' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.internal.AdUtilities.Fb4aData']]"
		[Register ("getAdvertisingIdInfo", "(Landroid/content/Context;Lcom/facebook/ads/internal/AdUtilities$Fb4aData;)Lcom/facebook/ads/internal/AdvertisingIdInfo;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.AdvertisingIdInfo GetAdvertisingIdInfo (global::Android.Content.Context p0, global::Xamarin.Facebook.Internal.AdUtilities.Fb4aData p1)
		{
			// The static method ID is resolved once and cached, and the call is made on the class,
			// not on an instance.
			if (id_getAdvertisingIdInfo_Landroid_content_Context_Lcom_facebook_ads_internal_AdUtilities_Fb4aData_ == IntPtr.Zero)
				id_getAdvertisingIdInfo_Landroid_content_Context_Lcom_facebook_ads_internal_AdUtilities_Fb4aData_ = JNIEnv.GetStaticMethodID (class_ref, "getAdvertisingIdInfo", "(Landroid/content/Context;Lcom/facebook/ads/internal/AdUtilities$Fb4aData;)Lcom/facebook/ads/internal/AdvertisingIdInfo;");
			// GetObject takes over the returned local reference and gives back a managed
			// AdvertisingIdInfo peer for it.
			Xamarin.Facebook.Internal.AdvertisingIdInfo __ret = Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AdvertisingIdInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdvertisingIdInfo_Landroid_content_Context_Lcom_facebook_ads_internal_AdUtilities_Fb4aData_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
