/*
 * Wraps a Java web-view interface object so managed code can read its analog info string and call
 * its alert method, and so managed subclasses can override both. Outbound calls use JNI method IDs
 * that are looked up once and kept in static fields. Inbound calls from Java arrive at the static
 * n_ methods, which the Register attributes reach through the Get...Handler methods. ThresholdType
 * and ThresholdClass decide, on each call, whether the outbound call is virtual or bound to the
 * Java class's own code.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdWebViewInterface']"
	[global::Android.Runtime.Register("com/facebook/ads/internal/AdWebViewInterface", DoNotGenerateAcw = true)]
	public partial class AdWebViewInterface : global::Java.Lang.Object
	{
		/// <summary>
		/// FindClass fills this on first use, so later reads of class_ref skip the class lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdWebViewInterface", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdWebViewInterface); }
		}

		/// <summary>
		/// Binds a managed peer to a Java object that already exists; transfer says whether this
		/// wrapper takes ownership of the given reference.
		/// </summary>
		protected AdWebViewInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdWebViewInterface']/constructor[@name='AdWebViewInterface' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdWebViewInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was made first and this constructor only
			// binds its peer, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java instance of its own registered type, so that Java
			// calls reach its overrides; the cached id_ctor belongs to this exact class only.
			if (GetType () != typeof (AdWebViewInterface)) {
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

#pragma warning disable 0169
		static Delegate cb_getAnalogInfo;
#pragma warning restore 0169
		static IntPtr id_getAnalogInfo;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdWebViewInterface']/method[@name='getAnalogInfo' and count(parameter)=0]"
		public virtual unsafe string AnalogInfo {
			[Register ("getAnalogInfo", "()Ljava/lang/String;", "GetGetAnalogInfoHandler")]
			get {
				if (id_getAnalogInfo == IntPtr.Zero)
					id_getAnalogInfo = JNIEnv.GetMethodID (class_ref, "getAnalogInfo", "()Ljava/lang/String;");

				// For this exact type a virtual call is enough. For a subclass the call is
				// nonvirtual against this class, so an override that calls base reaches the Java
				// code instead of looping back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAnalogInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalogInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetAnalogInfoHandler ()
		{
			// The delegate is made once and kept in a static field, so it stays alive while Java
			// can still call it.
			if (cb_getAnalogInfo == null)
				cb_getAnalogInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalogInfo);
			return cb_getAnalogInfo;
		}

		static IntPtr n_GetAnalogInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the Java caller. The property is read
			// virtually, so a managed override supplies the value, which goes back to Java as a
			// new string.
			Xamarin.Facebook.Internal.AdWebViewInterface __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AdWebViewInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AnalogInfo);
		}
#pragma warning restore 0169

		static Delegate cb_alert_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAlert_Ljava_lang_String_Handler ()
		{
			if (cb_alert_Ljava_lang_String_ == null)
				cb_alert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Alert_Ljava_lang_String_);
			return cb_alert_Ljava_lang_String_;
		}

		static void n_Alert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Xamarin.Facebook.Internal.AdWebViewInterface __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AdWebViewInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is converted without taking ownership, since the Java caller owns it;
			// Alert then dispatches virtually to any managed override.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Alert (p0);
		}
#pragma warning restore 0169

		static IntPtr id_alert_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdWebViewInterface']/method[@name='alert' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("alert", "(Ljava/lang/String;)V", "GetAlert_Ljava_lang_String_Handler")]
		public virtual unsafe void Alert (string p0)
		{
			if (id_alert_Ljava_lang_String_ == IntPtr.Zero)
				id_alert_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "alert", "(Ljava/lang/String;)V");
			// The managed string is copied into a Java local reference, which is deleted once the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_alert_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "alert", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
