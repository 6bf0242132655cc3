/*
 * Binds a Java AdAction subclass that is built from an Android Context and a Uri and overrides
 * execute. The constructor creates the Java peer: it uses the cached (Context, Uri) constructor ID
 * for exact instances and the subclass's own Java type for managed subclasses. Execute converts
 * the dictionary to a local Java Map and calls Java's execute, virtually or non-virtually
 * depending on the runtime type, and always deletes the Map reference afterwards. The static
 * callback lets Java reach a managed Execute override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Internal.Action
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='LinkAdAction']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/action/LinkAdAction", DoNotGenerateAcw=true)]
	public partial class LinkAdAction : global::Xamarin.Facebook.Internal.Action.AdAction {
		/// <summary>
		/// Hides the inherited class cache, so the method IDs below belong to LinkAdAction's Java
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/action/LinkAdAction", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LinkAdAction); }
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='LinkAdAction']/constructor[@name='LinkAdAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/net/Uri;)V", "")]
		public unsafe LinkAdAction (global::Android.Content.Context p0, global::Android.Net.Uri p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No new Java object is made when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass must be created as its own Java type, so the cached constructor
			// ID for this class is bypassed.
			if (GetType () != typeof (LinkAdAction)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/net/Uri;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/net/Uri;)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_net_Uri_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/net/Uri;)V");
			// The wrapper takes ownership of the new local reference, and FinishCreateInstance
			// then runs the Java constructor with both arguments.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns it.
		/// </summary>
		protected LinkAdAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_execute_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetExecute_Ljava_util_Map_Handler ()
		{
			if (cb_execute_Ljava_util_Map_ == null)
				cb_execute_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_util_Map_);
			return cb_execute_Ljava_util_Map_;
		}

		/// <summary>
		/// Java entry point. The Map argument is wrapped with DoNotTransfer because Java keeps
		/// ownership, and Execute is called virtually so that an override runs.
		/// </summary>
		static void n_Execute_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Internal.Action.LinkAdAction __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.Action.LinkAdAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Execute (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Resolved against LinkAdAction's class on first call and cached for later calls.
		/// </summary>
		static IntPtr id_execute_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='LinkAdAction']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("execute", "(Ljava/util/Map;)V", "GetExecute_Ljava_util_Map_Handler")]
		public override unsafe void Execute (IDictionary<string, string> p0)
		{
			if (id_execute_Ljava_util_Map_ == IntPtr.Zero)
				id_execute_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/util/Map;)V");
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {

				// For a managed subclass, a virtual call would loop back into the managed Execute,
				// so the Java method is called non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_execute_Ljava_util_Map_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Ljava/util/Map;)V"), new JValue (native_p0));
			} finally {
				// Deletes the local Map reference whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
