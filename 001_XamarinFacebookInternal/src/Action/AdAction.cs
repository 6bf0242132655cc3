/*
 * Binds a Java abstract ad-action class to C# so that managed code can call it and Java can call
 * back into managed overrides. AdAction caches the Java class and method handles, creates the Java
 * peer in its constructor, and exposes Execute and LogAdClick. Java calls enter through the static
 * n_ callbacks, which find the managed wrapper for the Java this pointer and convert the arguments
 * before calling the virtual member. AdActionInvoker gives the abstract Execute a body that calls
 * the Java method, so an existing Java instance can be wrapped as a concrete managed object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Internal.Action
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AdAction']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/action/AdAction", DoNotGenerateAcw=true)]
	public abstract partial class AdAction : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference. FindClass fills it on first use through the ref
		/// argument, and later reads of class_ref reuse it. The new modifier hides the base class's
		/// field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/action/AdAction", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
		/// begin. Method bodies compare GetType() with ThresholdType to choose between a virtual
		/// and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdAction); }
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up the first time an exact
		/// AdAction is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AdAction']/constructor[@name='AdAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass, the Java object is built from the subclass's own Java type,
			// found through GetType(). The cached id_ctor belongs to AdAction's class and does not
			// apply to it.
			if (GetType () != typeof (AdAction)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef gives the wrapper ownership of the local reference returned by
			// StartCreateInstance. FinishCreateInstance then runs the constructor on the allocated
			// object.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes
		/// ownership of the reference or leaves it with the caller.
		/// </summary>
		protected AdAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_execute_Ljava_util_Map_;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Execute names this method. It returns the marshalling delegate
		/// that Java's execute is bound to, creating it once and then reusing the cached copy.
		/// </summary>
		static Delegate GetExecute_Ljava_util_Map_Handler ()
		{
			if (cb_execute_Ljava_util_Map_ == null)
				cb_execute_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_util_Map_);
			return cb_execute_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for native__this and wraps the Java
		/// Map as a string dictionary without taking over the caller's reference. It then calls
		/// Execute virtually, so a subclass override runs.
		/// </summary>
		static void n_Execute_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Internal.Action.AdAction __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.Action.AdAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Execute (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AdAction']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("execute", "(Ljava/util/Map;)V", "GetExecute_Ljava_util_Map_Handler")]
		public abstract void Execute (IDictionary<string, string> p0);

		static Delegate cb_logAdClick_Landroid_content_Context_Landroid_net_Uri_;
		#pragma warning disable 0169
		static Delegate GetLogAdClick_Landroid_content_Context_Landroid_net_Uri_Handler ()
		{
			if (cb_logAdClick_Landroid_content_Context_Landroid_net_Uri_ == null)
				cb_logAdClick_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogAdClick_Landroid_content_Context_Landroid_net_Uri_);
			return cb_logAdClick_Landroid_content_Context_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java-to-managed bridge for logAdClick. Both arguments are wrapped with DoNotTransfer
		/// because their references stay owned by the Java caller.
		/// </summary>
		static void n_LogAdClick_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Facebook.Internal.Action.AdAction __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.Action.AdAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogAdClick (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for logAdClick, resolved against AdAction's Java class on first call and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_logAdClick_Landroid_content_Context_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AdAction']/method[@name='logAdClick' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[Register ("logAdClick", "(Landroid/content/Context;Landroid/net/Uri;)V", "GetLogAdClick_Landroid_content_Context_Landroid_net_Uri_Handler")]
		protected virtual unsafe void LogAdClick (global::Android.Content.Context p0, global::Android.Net.Uri p1)
		{
			if (id_logAdClick_Landroid_content_Context_Landroid_net_Uri_ == IntPtr.Zero)
				id_logAdClick_Landroid_content_Context_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "logAdClick", "(Landroid/content/Context;Landroid/net/Uri;)V");
			try {

				// An exact bound type gets a normal virtual Java call. For a managed subclass, a
				// virtual call would come back through the registered callback into the managed
				// override and recurse, so the Java implementation on ThresholdClass is called
				// non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logAdClick_Landroid_content_Context_Landroid_net_Uri_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logAdClick", "(Landroid/content/Context;Landroid/net/Uri;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/facebook/ads/internal/action/AdAction", DoNotGenerateAcw=true)]
	internal partial class AdActionInvoker : AdAction {

		/// <summary>
		/// Only attaches to an existing Java reference; it offers no way to create a new Java
		/// object.
		/// </summary>
		public AdActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reporting the invoker type makes GetType() equal ThresholdType, so the inherited
		/// LogAdClick makes an ordinary virtual Java call on an invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdActionInvoker); }
		}

		static IntPtr id_execute_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.action']/class[@name='AdAction']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("execute", "(Ljava/util/Map;)V", "GetExecute_Ljava_util_Map_Handler")]
		public override unsafe void Execute (IDictionary<string, string> p0)
		{
			if (id_execute_Ljava_util_Map_ == IntPtr.Zero)
				id_execute_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/util/Map;)V");
			// Converts the dictionary into a new local Java Map reference, which this method owns
			// and must release.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// The call is virtual, so the Java object's own execute implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_execute_Ljava_util_Map_, new JValue (native_p0));
			} finally {
				// Releases the local Map reference even if the Java call throws, so repeated calls
				// do not exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
