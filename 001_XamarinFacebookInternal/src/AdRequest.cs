/*
 * Wraps the Java class com/facebook/ads/internal/AdRequest, its nested Callback interface and its
 * AdRequestResponse class for managed code through JNI. The constructor builds the Java object
 * from a context, a string, an ad size, an ad type, a flag and a callback. ExecuteAsync then
 * starts it and returns the Java AsyncTask. Java reaches a managed override of executeAsync
 * through the handler that is named in the Register attribute. Java callback objects reach managed
 * code as ICallbackInvoker, which forwards OnCompleted and OnError to the Java object. Managed
 * ICallback implementations are called from Java through the invoker's static n_ methods.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdRequest", DoNotGenerateAcw=true)]
	public unsafe class AdRequest : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle filled by FindClass on the first read of class_ref and reused after
		/// that.
		/// </summary>
		internal static IntPtr java_class_handle;

		protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_Lcom_facebook_ads_internal_AdType_ZLcom_facebook_ads_internal_AdRequest_Callback_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;Lcom/facebook/ads/internal/AdType;ZLcom/facebook/ads/internal/AdRequest$Callback;)V", "")]
		public unsafe AdRequest (global::Android.Content.Context p0, string p1, global::Xamarin.Facebook.Ads.AdSize p2, global::Xamarin.Facebook.Internal.AdType p3, bool p4, global::Xamarin.Facebook.Internal.AdRequest.ICallback p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The wrapper is already bound to a Java object, for example one that was created from
			// the Java side, so nothing more is constructed.
			if (Handle != IntPtr.Zero)
				return;

			// Created before the branch because both creation paths pass it, and each path deletes
			// it before it leaves.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A managed subclass is created as its own Java peer type, so the lookup goes by
			// managed type and signature instead of by the base class's constructor ID.
			if (GetType () != typeof (AdRequest)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;Lcom/facebook/ads/internal/AdType;ZLcom/facebook/ads/internal/AdRequest$Callback;)V", new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;Lcom/facebook/ads/internal/AdType;ZLcom/facebook/ads/internal/AdRequest$Callback;)V", new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// The constructor's method ID is resolved once and reused by later instances.
			if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_Lcom_facebook_ads_internal_AdType_ZLcom_facebook_ads_internal_AdRequest_Callback_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_Lcom_facebook_ads_internal_AdType_ZLcom_facebook_ads_internal_AdRequest_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;Lcom/facebook/ads/internal/AdType;ZLcom/facebook/ads/internal/AdRequest$Callback;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_Lcom_facebook_ads_internal_AdType_ZLcom_facebook_ads_internal_AdRequest_Callback_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_facebook_ads_AdSize_Lcom_facebook_ads_internal_AdType_ZLcom_facebook_ads_internal_AdRequest_Callback_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Filled once by GetExecuteAsyncHandler and reused for every Java call into a managed
		/// override.
		/// </summary>
		static Delegate cb_executeAsync;
		static IntPtr id_executeAsync;
		[global::Android.Runtime.Register ("executeAsync", "()Landroid/os/AsyncTask;", "GetExecuteAsyncHandler")]
		public virtual unsafe global::Android.OS.AsyncTask ExecuteAsync ()
		{
			if (id_executeAsync == IntPtr.Zero)
				id_executeAsync = JNIEnv.GetMethodID (class_ref, "executeAsync", "()Landroid/os/AsyncTask;");

			// For a plain AdRequest a virtual call is used. For a managed subclass, a virtual call
			// would reach the Java peer's override, which calls back through n_ExecuteAsync into
			// the managed override, and a base.ExecuteAsync() call would then loop. The nonvirtual
			// call reaches the Java implementation directly.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.AsyncTask> (JNIEnv.CallObjectMethod  (Handle, id_executeAsync), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.AsyncTask> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeAsync", "()Landroid/os/AsyncTask;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Named as the connector in the Register attribute. The runtime asks it for the native
		/// callback when a managed subclass overrides executeAsync, and the delegate is built only
		/// once.
		/// </summary>
		static Delegate GetExecuteAsyncHandler ()
		{
			if (cb_executeAsync == null)
				cb_executeAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteAsync);
			return cb_executeAsync;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java object without taking over
		/// its reference, runs the managed ExecuteAsync, and returns a new local reference to the
		/// result for Java.
		/// </summary>
		static IntPtr n_ExecuteAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdRequest __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteAsync ());
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdRequest); }
		}

		/// <summary>
		/// The Register attribute names ICallbackInvoker as the type that wraps Java objects
		/// implementing Callback when they reach managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/internal/AdRequest$Callback", "", "Xamarin.Facebook.Internal.AdRequest/ICallbackInvoker")]
		public interface ICallback : IJavaObject, IDisposable
		{

			[global::Android.Runtime.Register ("onCompleted", "(Lcom/facebook/ads/internal/AdResponse;)V", "GetOnCompleted_Lcom_facebook_ads_internal_AdResponse_Handler:Xamarin.Facebook.Internal.AdRequest/ICallbackInvoker, Xamarin.Facebook")]
			void OnCompleted (global::Xamarin.Facebook.Internal.AdResponse p0);

			[global::Android.Runtime.Register ("onError", "(Lcom/facebook/ads/AdError;)V", "GetOnError_Lcom_facebook_ads_AdError_Handler:Xamarin.Facebook.Internal.AdRequest/ICallbackInvoker, Xamarin.Facebook")]
			void OnError (global::Xamarin.Facebook.Ads.AdError p0);

		}

		[global::Android.Runtime.Register ("com/facebook/ads/internal/AdRequest$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback
		{
			/// <summary>
			/// Loaded once when the invoker type is first used, and used only by the instance check
			/// in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/ads/internal/AdRequest$Callback");

			/// <summary>
			/// Global reference to the runtime class of the wrapped object. The per-instance method
			/// IDs are looked up on it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AdRequest.ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so a handle that is not a Callback throws
			/// InvalidCastException, naming its actual class, before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.AdRequest.Callback"));
				return handle;
			}

			/// <summary>
			/// Zeroing the field after deletion stops a second Dispose from deleting the same
			/// global reference again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it outlives the current JNI call, and then the local reference is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallbackInvoker); }
			}

			static Delegate cb_onCompleted_Lcom_facebook_ads_internal_AdResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Named in ICallback's Register attribute. It builds the native delegate once and
			/// returns the same one after that.
			/// </summary>
			static Delegate GetOnCompleted_Lcom_facebook_ads_internal_AdResponse_Handler ()
			{
				if (cb_onCompleted_Lcom_facebook_ads_internal_AdResponse_ == null)
					cb_onCompleted_Lcom_facebook_ads_internal_AdResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompleted_Lcom_facebook_ads_internal_AdResponse_);
				return cb_onCompleted_Lcom_facebook_ads_internal_AdResponse_;
			}

			/// <summary>
			/// Called from Java on a managed ICallback implementation. It turns the this handle and
			/// the response handle into managed objects without taking ownership, then calls
			/// OnCompleted.
			/// </summary>
			static void n_OnCompleted_Lcom_facebook_ads_internal_AdResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Internal.AdRequest.ICallback __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdRequest.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.Internal.AdResponse p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCompleted (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance because it is resolved on this object's own runtime class, not on
			/// the interface.
			/// </summary>
			IntPtr id_onCompleted_Lcom_facebook_ads_internal_AdResponse_;
			public unsafe void OnCompleted (global::Xamarin.Facebook.Internal.AdResponse p0)
			{
				if (id_onCompleted_Lcom_facebook_ads_internal_AdResponse_ == IntPtr.Zero)
					id_onCompleted_Lcom_facebook_ads_internal_AdResponse_ = JNIEnv.GetMethodID (class_ref, "onCompleted", "(Lcom/facebook/ads/internal/AdResponse;)V");
				JNIEnv.CallVoidMethod  (Handle, id_onCompleted_Lcom_facebook_ads_internal_AdResponse_, new JValue (p0));
			}

			static Delegate cb_onError_Lcom_facebook_ads_AdError_;
#pragma warning disable 0169
			static Delegate GetOnError_Lcom_facebook_ads_AdError_Handler ()
			{
				if (cb_onError_Lcom_facebook_ads_AdError_ == null)
					cb_onError_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_facebook_ads_AdError_);
				return cb_onError_Lcom_facebook_ads_AdError_;
			}

			/// <summary>
			/// Same path as n_OnCompleted, used for errors: the AdError handle is wrapped without
			/// taking ownership and passed to OnError.
			/// </summary>
			static void n_OnError_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Internal.AdRequest.ICallback __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdRequest.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.Ads.AdError p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.AdError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onError, resolved on first use against this object's
			/// class.
			/// </summary>
			IntPtr id_onError_Lcom_facebook_ads_AdError_;
			public unsafe void OnError (global::Xamarin.Facebook.Ads.AdError p0)
			{
				if (id_onError_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
					id_onError_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/AdError;)V");
				JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_facebook_ads_AdError_, new JValue (p0));
			}

		}

		/// <summary>
		/// The only constructor takes a handle, so managed code gets instances only by wrapping
		/// Java objects that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/internal/AdRequest$AdRequestResponse", DoNotGenerateAcw=true)]
		public class AdRequestResponse : global::Java.Lang.Object
		{

			protected AdRequestResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
