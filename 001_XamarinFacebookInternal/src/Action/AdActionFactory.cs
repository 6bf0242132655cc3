/*
 * Wraps a Java factory class whose static getAdAction takes an Android Context and a Uri and
 * returns an ad action, seen in C# through the AdAction wrapper. The static method needs no
 * instance. It resolves its method ID once, calls Java statically and wraps the returned reference
 * with GetObject. The public constructor follows the same peer-creation steps as the other bound
 * classes.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal.Action
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AdActionFactory']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/action/AdActionFactory", DoNotGenerateAcw=true)]
	public partial class AdActionFactory : global::Java.Lang.Object {
		/// <summary>
		/// Class reference cache filled by FindClass on first access. It hides the inherited field,
		/// so lookups here target the factory's Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/action/AdActionFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdActionFactory); }
		}

		protected AdActionFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AdActionFactory']/constructor[@name='AdActionFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdActionFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass needs a Java object of its own registered type, so creation goes
			// by GetType() instead of the cached constructor ID.
			if (GetType () != typeof (AdActionFactory)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getAdAction_Landroid_content_Context_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AdActionFactory']/method[@name='getAdAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[Register ("getAdAction", "(Landroid/content/Context;Landroid/net/Uri;)Lcom/facebook/ads/internal/action/AdAction;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.Action.AdAction GetAdAction (global::Android.Content.Context p0, global::Android.Net.Uri p1)
		{
			// The static method ID is resolved once against the factory class and reused on later
			// calls.
			if (id_getAdAction_Landroid_content_Context_Landroid_net_Uri_ == IntPtr.Zero)
				id_getAdAction_Landroid_content_Context_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "getAdAction", "(Landroid/content/Context;Landroid/net/Uri;)Lcom/facebook/ads/internal/action/AdAction;");
			try {
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// caller does not delete it. A null Java result yields a null AdAction.
				global::Xamarin.Facebook.Internal.Action.AdAction __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.Action.AdAction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdAction_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
