/*
 * Exposes a Java ad-request controller object to C#: each public method finds its Java method once
 * by name and signature, caches the method ID in a static field, and calls it on the wrapped Java
 * object through JNI. When Java invokes one of those methods on an object whose managed type is a
 * subclass, the static n_ callback named in the Register attribute receives the call, finds the
 * managed peer and runs its C# override. The nested receiver type follows the same pattern for a
 * broadcast callback. Class handles, method IDs and callback delegates are filled lazily on first
 * use and shared by every instance.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdRequestController", DoNotGenerateAcw=true)]
	public partial class AdRequestController : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference, filled by JNIEnv.FindClass inside class_ref on first access
		/// and IntPtr.Zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Constructor method ID, needed only on the path where the exact type is
		/// AdRequestController; subclasses construct through their own registered Java type
		/// instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_ZLcom_facebook_ads_internal_AdType_Lcom_facebook_ads_internal_AdRequest_Callback_;
		/// <summary>
		/// Each cb_ delegate is created once by its Get...Handler method and handed to the runtime
		/// when Java-side overrides are registered; each id_ field caches the Java method ID used
		/// by the matching C# method and stays IntPtr.Zero until that method's first call.
		/// </summary>
		static Delegate cb_destroy;
		static IntPtr id_destroy;
		static Delegate cb_loadAd;
		static IntPtr id_loadAd;
		static Delegate cb_onWindowVisibilityChanged_I;
		static IntPtr id_onWindowVisibilityChanged_I;
		static Delegate cb_scheduleRefresh_Ljava_lang_String_;
		static IntPtr id_scheduleRefresh_Ljava_lang_String_;

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it. The runtime uses it when a Java object reaches managed code without a managed peer
		/// yet.
		/// </summary>
		protected AdRequestController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;ZLcom/facebook/ads/internal/AdType;Lcom/facebook/ads/internal/AdRequest$Callback;)V", "")]
		public AdRequestController (Android.Content.Context p0, string p1, global::Xamarin.Facebook.Ads.AdSize p2, bool p3, AdType p4, global::Xamarin.Facebook.Internal.AdRequest.ICallback p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this wrapper for an existing Java
			// object, so creating a second Java instance here would leave the first one unbound.
			if (Handle != IntPtr.Zero)
				return;

			// p1 must become a Java string local reference before it can be passed as a JValue;
			// both construction paths below release it afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For a managed subclass the Java instance must be of the subclass's own Java type so
			// its overrides are reachable from Java; StartCreateInstance resolves that type from
			// GetType() and the signature string instead of using class_ref.
			if (GetType () != typeof (AdRequestController)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;ZLcom/facebook/ads/internal/AdType;Lcom/facebook/ads/internal/AdRequest$Callback;)V", new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)),
						JniHandleOwnership.TransferLocalRef);
				// Construction is split in two: StartCreateInstance allocates the Java object and
				// SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
				// constructor, so callbacks the constructor makes into overridden methods already
				// find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;ZLcom/facebook/ads/internal/AdType;Lcom/facebook/ads/internal/AdRequest$Callback;)V", new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
				// The Java constructor has already received the string, so the local reference is
				// released here; otherwise it would occupy a slot in the JNI local-reference
				// table.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_ZLcom_facebook_ads_internal_AdType_Lcom_facebook_ads_internal_AdRequest_Callback_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_ZLcom_facebook_ads_internal_AdType_Lcom_facebook_ads_internal_AdRequest_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;ZLcom/facebook/ads/internal/AdType;Lcom/facebook/ads/internal/AdRequest$Callback;)V");
			// TransferLocalRef gives the new local reference to the wrapper, which owns it from
			// then on, so no separate delete is needed for the instance itself.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_ZLcom_facebook_ads_internal_AdType_Lcom_facebook_ads_internal_AdRequest_Callback_, new JValue (p0), new JValue(native_p1), new JValue(p2), new JValue(p3), new JValue(p4), new JValue(p5)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_ZLcom_facebook_ads_internal_AdType_Lcom_facebook_ads_internal_AdRequest_Callback_, new JValue (p0), new JValue(native_p1), new JValue(p2), new JValue(p3), new JValue(p4), new JValue(p5));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through ref on the first call and returns the
				// cached value on later calls.
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdRequestController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this bound type ends and managed subclasses
		/// begin; the methods below compare GetType() against ThresholdType to choose virtual or
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdRequestController); }
		}

		#region "Class ScreenStateReceiver"
		[global::Android.Runtime.Register ("com/facebook/ads/internal/AdRequestController$ScreenStateReceiver", DoNotGenerateAcw=true)]
		public partial class ScreenStateReceiver : global::Android.Content.BroadcastReceiver {
			/// <summary>
			/// The nested Java class has its own class handle, so it keeps a separate cache from
			/// the outer class's field.
			/// </summary>
			internal static new IntPtr java_class_handle;

			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

			protected ScreenStateReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/ads/internal/AdRequestController$ScreenStateReceiver", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AdRequestController.ScreenStateReceiver); }
			}

			/// <summary>
			/// Builds the onReceive callback delegate once; JNINativeWrapper.CreateDelegate wraps
			/// n_OnReceive... so a managed exception passes through the runtime's handler instead
			/// of crossing into Java directly.
			/// </summary>
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// Entry point Java calls when onReceive runs on an instance backed by a managed
			/// subclass. The arguments are references owned by the Java caller, hence
			/// DoNotTransfer: the wrappers must not release them.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Xamarin.Facebook.Internal.AdRequestController.ScreenStateReceiver __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdRequestController.ScreenStateReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches through the virtual method so a subclass override runs; if that
				// override calls base.OnReceive, the non-virtual branch below reaches the Java
				// implementation.
				__this.OnReceive (p0, p1);
			}

			[global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				// When the runtime type is exactly this class a plain virtual call suffices. For a
				// managed subclass a virtual call would go to Java, find the override and re-enter
				// the managed override endlessly, so CallNonvirtualVoidMethod runs the
				// implementation declared on ThresholdClass; that branch looks up its method ID on
				// every call instead of using the cached field.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), new JValue (p0), new JValue (p1));
			}
		}
		#endregion
		#region "Methods"
		/// <summary>
		/// Lazily builds the destroy callback delegate that the Register attribute on Destroy
		/// names.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-to-managed entry for destroy; GetObject returns the managed peer of native__this,
		/// so the call reaches that peer's override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdRequestController __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// Same dispatch split as OnReceive: the exact type calls virtually with the cached ID,
			// subclasses call the Java base implementation non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		static Delegate GetLoadAdHandler ()
		{
			if (cb_loadAd == null)
				cb_loadAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAd);
			return cb_loadAd;
		}

		/// <summary>
		/// Entry point Java uses for loadAd on a managed subclass instance; it only forwards to the
		/// virtual LoadAd.
		/// </summary>
		static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdRequestController __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd ();
		}

		[global::Android.Runtime.Register ("loadAd", "()V", "GetLoadAdHandler")]
		public virtual void LoadAd ()
		{
			if (id_loadAd == IntPtr.Zero)
				id_loadAd = JNIEnv.GetMethodID (class_ref, "loadAd", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "()V"));
		}

		static Delegate GetOnWindowVisibilityChanged_IHandler ()
		{
			if (cb_onWindowVisibilityChanged_I == null)
				cb_onWindowVisibilityChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnWindowVisibilityChanged_I);
			return cb_onWindowVisibilityChanged_I;
		}

		/// <summary>
		/// p0 arrives as a plain Java int, so unlike object arguments it needs no wrapper lookup.
		/// </summary>
		static void n_OnWindowVisibilityChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Xamarin.Facebook.Internal.AdRequestController __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWindowVisibilityChanged (p0);
		}

		[global::Android.Runtime.Register ("onWindowVisibilityChanged", "(I)V", "GetOnWindowVisibilityChanged_IHandler")]
		public virtual void OnWindowVisibilityChanged (int p0)
		{
			if (id_onWindowVisibilityChanged_I == IntPtr.Zero)
				id_onWindowVisibilityChanged_I = JNIEnv.GetMethodID (class_ref, "onWindowVisibilityChanged", "(I)V");
			// The int is packed into a JValue directly, leaving no local reference to free after
			// the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWindowVisibilityChanged_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWindowVisibilityChanged", "(I)V"), new JValue (p0));
		}

		static Delegate GetScheduleRefresh_Ljava_lang_String_Handler ()
		{
			if (cb_scheduleRefresh_Ljava_lang_String_ == null)
				cb_scheduleRefresh_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ScheduleRefresh_Ljava_lang_String_);
			return cb_scheduleRefresh_Ljava_lang_String_;
		}

		static void n_ScheduleRefresh_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Internal.AdRequestController __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdRequestController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves its reference
			// to the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleRefresh (p0);
		}

		[global::Android.Runtime.Register ("scheduleRefresh", "(Ljava/lang/String;)V", "GetScheduleRefresh_Ljava_lang_String_Handler")]
		public virtual void ScheduleRefresh (string p0)
		{
			if (id_scheduleRefresh_Ljava_lang_String_ == IntPtr.Zero)
				id_scheduleRefresh_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "scheduleRefresh", "(Ljava/lang/String;)V");
			// A fresh local reference is created on every call, whichever dispatch branch follows.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scheduleRefresh_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scheduleRefresh", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Released once the Java method has returned, since Java no longer needs the argument.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		#endregion
	}
}
