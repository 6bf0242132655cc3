/*
 * Binds a Java AdAction subclass built from an Android Context and a Uri. It exposes a list of
 * launch Intents, a market Uri, goToMarketURL and its own execute. Each member works in two
 * directions. The C# member calls Java, using a virtual call for exact instances and a non-virtual
 * one for managed subclasses. The static n_ callback and its Get...Handler let Java reach a
 * managed override. At each crossing, Java lists, maps and Uris are converted to or from IList,
 * IDictionary and Uri wrappers, and local references are either handed to a wrapper or deleted
 * after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Internal.Action
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AppAdAction']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/action/AppAdAction", DoNotGenerateAcw=true)]
	public partial class AppAdAction : global::Xamarin.Facebook.Internal.Action.AdAction {
		/// <summary>
		/// Hides AdAction's class cache, so every method ID in this class is resolved against
		/// AppAdAction's Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/action/AppAdAction", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppAdAction); }
		}

		/// <summary>
		/// Constructor ID for the (Context, Uri) signature, looked up only when an exact
		/// AppAdAction is created.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AppAdAction']/constructor[@name='AppAdAction' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/net/Uri;)V", "")]
		public unsafe AppAdAction (global::Android.Content.Context p0, global::Android.Net.Uri p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass is created from its own Java type. Both arguments go to
			// StartCreateInstance and FinishCreateInstance because allocation and the constructor
			// call are separate steps.
			if (GetType () != typeof (AppAdAction)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/net/Uri;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/net/Uri;)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_net_Uri_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/net/Uri;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Attaches to an existing Java reference under the given ownership rule, without calling
		/// any Java constructor.
		/// </summary>
		protected AppAdAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getAppLaunchIntents;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate for getAppLaunchIntents once and returns the cached
		/// copy afterwards.
		/// </summary>
		static Delegate GetGetAppLaunchIntentsHandler ()
		{
			if (cb_getAppLaunchIntents == null)
				cb_getAppLaunchIntents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppLaunchIntents);
			return cb_getAppLaunchIntents;
		}

		/// <summary>
		/// Returns a new local reference to a Java List built from the managed property, and the
		/// JNI caller takes ownership of it.
		/// </summary>
		static IntPtr n_GetAppLaunchIntents (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.Action.AppAdAction __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.Action.AppAdAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Android.Content.Intent>.ToLocalJniHandle (__this.AppLaunchIntents);
		}
		#pragma warning restore 0169

		static IntPtr id_getAppLaunchIntents;
		/// <summary>
		/// Protected, so only subclasses read it from C#. Java reaches an override through the
		/// registered getter.
		/// </summary>
		protected virtual IList<global::Android.Content.Intent> AppLaunchIntents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AppAdAction']/method[@name='getAppLaunchIntents' and count(parameter)=0]"
			[Register ("getAppLaunchIntents", "()Ljava/util/List;", "GetGetAppLaunchIntentsHandler")]
			get {
				if (id_getAppLaunchIntents == IntPtr.Zero)
					id_getAppLaunchIntents = JNIEnv.GetMethodID (class_ref, "getAppLaunchIntents", "()Ljava/util/List;");
				// The JavaList wrapper takes ownership of the returned local List reference. For a
				// managed subclass, the Java getter is called non-virtually so that it does not
				// re-enter the managed override.
				if (GetType () == ThresholdType)
					return JavaList<global::Android.Content.Intent>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAppLaunchIntents), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Android.Content.Intent>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppLaunchIntents", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMarketUri;
		#pragma warning disable 0169
		static Delegate GetGetMarketUriHandler ()
		{
			if (cb_getMarketUri == null)
				cb_getMarketUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarketUri);
			return cb_getMarketUri;
		}

		static IntPtr n_GetMarketUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.Action.AppAdAction __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.Action.AppAdAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the Uri's Java peer, taken from the managed
			// property.
			return JNIEnv.ToLocalJniHandle (__this.MarketUri);
		}
		#pragma warning restore 0169

		static IntPtr id_getMarketUri;
		protected virtual global::Android.Net.Uri MarketUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AppAdAction']/method[@name='getMarketUri' and count(parameter)=0]"
			[Register ("getMarketUri", "()Landroid/net/Uri;", "GetGetMarketUriHandler")]
			get {
				if (id_getMarketUri == IntPtr.Zero)
					id_getMarketUri = JNIEnv.GetMethodID (class_ref, "getMarketUri", "()Landroid/net/Uri;");
				// Same dispatch rule as AppLaunchIntents. The returned Uri reference is
				// transferred to the wrapper that GetObject builds.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getMarketUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarketUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A separate cache from AdAction's, because this callback resolves the AppAdAction wrapper
		/// type.
		/// </summary>
		static Delegate cb_execute_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetExecute_Ljava_util_Map_Handler ()
		{
			if (cb_execute_Ljava_util_Map_ == null)
				cb_execute_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_util_Map_);
			return cb_execute_Ljava_util_Map_;
		}

		static void n_Execute_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Internal.Action.AppAdAction __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.Action.AppAdAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Execute (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Resolved against AppAdAction's class rather than AdAction's, so it targets the execute
		/// declared here.
		/// </summary>
		static IntPtr id_execute_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AppAdAction']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("execute", "(Ljava/util/Map;)V", "GetExecute_Ljava_util_Map_Handler")]
		public override unsafe void Execute (IDictionary<string, string> p0)
		{
			if (id_execute_Ljava_util_Map_ == IntPtr.Zero)
				id_execute_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/util/Map;)V");
			// A new local Map reference owned by this method and deleted in the finally block.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {

				// A non-virtual call for managed subclasses keeps the Java execute from routing
				// back into a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_execute_Ljava_util_Map_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Ljava/util/Map;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_goToMarketURL;
		#pragma warning disable 0169
		static Delegate GetGoToMarketURLHandler ()
		{
			if (cb_goToMarketURL == null)
				cb_goToMarketURL = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoToMarketURL);
			return cb_goToMarketURL;
		}

		/// <summary>
		/// Bridge for a method with no arguments or result. It only finds the managed object and
		/// calls the virtual GoToMarketURL.
		/// </summary>
		static void n_GoToMarketURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.Action.AppAdAction __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.Action.AppAdAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoToMarketURL ();
		}
		#pragma warning restore 0169

		static IntPtr id_goToMarketURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AppAdAction']/method[@name='goToMarketURL' and count(parameter)=0]"
		[Register ("goToMarketURL", "()V", "GetGoToMarketURLHandler")]
		public virtual unsafe void GoToMarketURL ()
		{
			if (id_goToMarketURL == IntPtr.Zero)
				id_goToMarketURL = JNIEnv.GetMethodID (class_ref, "goToMarketURL", "()V");
			try {

				// Exact instances dispatch virtually in Java. Managed subclasses call the Java
				// method on ThresholdClass directly, which avoids recursing into their own
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_goToMarketURL);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goToMarketURL", "()V"));
			} finally {
			}
		}

	}
}
