/*
 * Binds a Java enum so managed code can read its three constants and call its static lookup
 * methods. Each constant is a static property that caches a static field ID on first use, then
 * reads the Java field through class_ref and wraps the result. FromString and ValueOf convert the
 * string argument to a Java string, call the static method and free that string. Values converts
 * the returned Java array into a managed array of wrappers.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdInvalidationBehavior']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdInvalidationBehavior", DoNotGenerateAcw=true)]
	public sealed class AdInvalidationBehavior : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdInvalidationBehavior']/field[@name='INSTALLED']"
		[Register ("INSTALLED")]
		public static global::Xamarin.Facebook.Internal.AdInvalidationBehavior Installed {
			// The field ID is cached in INSTALLED_jfieldId and shared with the setter. The
			// returned local reference is handed over with TransferLocalRef, so the wrapper lookup
			// frees it.
			get {
				if (INSTALLED_jfieldId == IntPtr.Zero)
					INSTALLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTALLED", "Lcom/facebook/ads/internal/AdInvalidationBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTALLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdInvalidationBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java static field: a temporary local reference to value is made, stored,
			// then deleted, since the field holds its own reference.
			set {
				if (INSTALLED_jfieldId == IntPtr.Zero)
					INSTALLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTALLED", "Lcom/facebook/ads/internal/AdInvalidationBehavior;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, INSTALLED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr INSTALLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdInvalidationBehavior']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Xamarin.Facebook.Internal.AdInvalidationBehavior None {
			// Same pattern as Installed, with its own cached ID in NONE_jfieldId shared by getter
			// and setter.
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/facebook/ads/internal/AdInvalidationBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdInvalidationBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/facebook/ads/internal/AdInvalidationBehavior;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NONE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr NONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdInvalidationBehavior']/field[@name='NOT_INSTALLED']"
		[Register ("NOT_INSTALLED")]
		public static global::Xamarin.Facebook.Internal.AdInvalidationBehavior NotInstalled {
			// Same pattern as Installed, with its own cached ID in NOT_INSTALLED_jfieldId.
			get {
				if (NOT_INSTALLED_jfieldId == IntPtr.Zero)
					NOT_INSTALLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_INSTALLED", "Lcom/facebook/ads/internal/AdInvalidationBehavior;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_INSTALLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdInvalidationBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NOT_INSTALLED_jfieldId == IntPtr.Zero)
					NOT_INSTALLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_INSTALLED", "Lcom/facebook/ads/internal/AdInvalidationBehavior;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NOT_INSTALLED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr NOT_INSTALLED_jfieldId;
		/// <summary>
		/// java_class_handle is passed by ref to FindClass, which stores the class reference there
		/// so later reads of class_ref reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdInvalidationBehavior", ref java_class_handle);
			}
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot wrap handles as this enum; transfer says
		/// whether the wrapper takes over javaReference.
		/// </summary>
		internal AdInvalidationBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The object is always exactly the bound enum type, so ThresholdClass is the enum's own
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdInvalidationBehavior); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdInvalidationBehavior']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/facebook/ads/internal/AdInvalidationBehavior;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.AdInvalidationBehavior FromString (string p0)
		{
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lcom/facebook/ads/internal/AdInvalidationBehavior;");
			// The managed string becomes a new Java string local reference, which must be deleted
			// after the call because nothing else owns it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The call runs before the argument string is deleted, so the Java string is still
			// valid while the method runs. The result is a local reference that TransferLocalRef
			// hands to the wrapper.
			global::Xamarin.Facebook.Internal.AdInvalidationBehavior __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdInvalidationBehavior> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdInvalidationBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/ads/internal/AdInvalidationBehavior;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.AdInvalidationBehavior ValueOf (string p0)
		{
			// Same steps as FromString, made against the enum's valueOf with its own cached method
			// ID.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/ads/internal/AdInvalidationBehavior;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Xamarin.Facebook.Internal.AdInvalidationBehavior __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdInvalidationBehavior> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdInvalidationBehavior']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/facebook/ads/internal/AdInvalidationBehavior;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.AdInvalidationBehavior[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/ads/internal/AdInvalidationBehavior;");
			// GetArray converts the returned Java array into a managed array of this enum type.
			// TransferLocalRef lets it free the array reference.
			return (global::Xamarin.Facebook.Internal.AdInvalidationBehavior[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Facebook.Internal.AdInvalidationBehavior));
		}
		/// <summary>
		/// Static method IDs, each looked up once on the first call; IntPtr.Zero means not yet
		/// looked up.
		/// </summary>
		static IntPtr id_fromString_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
	}
}
