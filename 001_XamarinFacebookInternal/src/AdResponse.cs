/*
 * Wraps a Java ad-response object: the static ParseResponse asks Java to build one from a context
 * and a JSON object, and the instance properties read its data model, error, refresh interval,
 * refresh threshold and viewability threshold by calling the matching Java getters. Each getter
 * caches its method ID on first use and picks virtual or non-virtual dispatch by comparing the
 * runtime type with AdResponse. Java reaches managed subclass overrides through the n_ callbacks,
 * whose delegates are built lazily by the Get...Handler methods.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdResponse", DoNotGenerateAcw=true)]
	public partial class AdResponse : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference, set by FindClass on the first class_ref access.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Delegate and method-ID pairs, one per getter; each starts null or IntPtr.Zero and is
		/// filled on first use.
		/// </summary>
		static Delegate cb_getDataModel;
		static IntPtr id_getDataModel;
		static Delegate cb_getError;
		static IntPtr id_getError;
		static Delegate cb_getRefreshIntervalMillis;
		static IntPtr id_getRefreshIntervalMillis;
		static Delegate cb_getRefreshThresholdMillis;
		static IntPtr id_getRefreshThresholdMillis;
		static Delegate cb_getViewabilityThreshold;
		static IntPtr id_getViewabilityThreshold;
		/// <summary>
		/// Only a method ID and no callback delegate, because a static Java method cannot be
		/// overridden from managed code.
		/// </summary>
		static IntPtr id_parseResponse_Landroid_content_Context_Lorg_json_JSONObject_;

		/// <summary>
		/// Wraps an existing Java reference; this type exposes no managed constructor, so instances
		/// come from ParseResponse or from Java.
		/// </summary>
		protected AdResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdResponse); }
		}
		static Delegate GetGetDataModelHandler ()
		{
			if (cb_getDataModel == null)
				cb_getDataModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataModel);
			return cb_getDataModel;
		}

		/// <summary>
		/// Called from Java when getDataModel runs on an instance backed by a managed subclass.
		/// </summary>
		static IntPtr n_GetDataModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdResponse __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference, which is what
			// Java expects as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.DataModel);
		}

		/// <summary>
		/// The property is typed as the IAdDataModel interface while the Java signature returns
		/// AdDataModel; GetObject wraps the returned reference in a managed type for that
		/// interface.
		/// </summary>
		public virtual unsafe IAdDataModel DataModel {
			[global::Android.Runtime.Register ("getDataModel", "()Lcom/facebook/ads/internal/AdDataModel;", "GetGetDataModelHandler")]
			get {
				if (id_getDataModel == IntPtr.Zero)
					id_getDataModel = JNIEnv.GetMethodID (class_ref, "getDataModel", "()Lcom/facebook/ads/internal/AdDataModel;");
				// CallObjectMethod returns a local reference; TransferLocalRef makes the returned
				// wrapper own and later release it. A subclass goes to the non-virtual branch so
				// its override can call base without re-entering itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.IAdDataModel> (JNIEnv.CallObjectMethod  (Handle, id_getDataModel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.IAdDataModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataModel", "()Lcom/facebook/ads/internal/AdDataModel;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdResponse __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}

		public virtual unsafe global::Xamarin.Facebook.Ads.AdError Error {
			[global::Android.Runtime.Register ("getError", "()Lcom/facebook/ads/AdError;", "GetGetErrorHandler")]
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/facebook/ads/AdError;");
				// Read the same way as DataModel: the local reference from Java is owned by the
				// returned AdError wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.AdError> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.AdError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/facebook/ads/AdError;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRefreshIntervalMillisHandler ()
		{
			if (cb_getRefreshIntervalMillis == null)
				cb_getRefreshIntervalMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRefreshIntervalMillis);
			return cb_getRefreshIntervalMillis;
		}

		/// <summary>
		/// The int result passes straight back to Java with no reference conversion.
		/// </summary>
		static int n_GetRefreshIntervalMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdResponse __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RefreshIntervalMillis;
		}

		public virtual unsafe int RefreshIntervalMillis {
			[global::Android.Runtime.Register ("getRefreshIntervalMillis", "()I", "GetGetRefreshIntervalMillisHandler")]
			get {
				if (id_getRefreshIntervalMillis == IntPtr.Zero)
					id_getRefreshIntervalMillis = JNIEnv.GetMethodID (class_ref, "getRefreshIntervalMillis", "()I");
				// The Java int comes back through CallIntMethod unchanged, so the managed value
				// has the same 32-bit range.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRefreshIntervalMillis);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRefreshIntervalMillis", "()I"));
			}
		}

		static Delegate GetGetRefreshThresholdMillisHandler ()
		{
			if (cb_getRefreshThresholdMillis == null)
				cb_getRefreshThresholdMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRefreshThresholdMillis);
			return cb_getRefreshThresholdMillis;
		}

		static int n_GetRefreshThresholdMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdResponse __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RefreshThresholdMillis;
		}

		public virtual unsafe int RefreshThresholdMillis {
			[global::Android.Runtime.Register ("getRefreshThresholdMillis", "()I", "GetGetRefreshThresholdMillisHandler")]
			get {
				if (id_getRefreshThresholdMillis == IntPtr.Zero)
					id_getRefreshThresholdMillis = JNIEnv.GetMethodID (class_ref, "getRefreshThresholdMillis", "()I");
				// Same virtual or non-virtual split as RefreshIntervalMillis, against its own
				// cached method ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRefreshThresholdMillis);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRefreshThresholdMillis", "()I"));
			}
		}

		static Delegate GetGetViewabilityThresholdHandler ()
		{
			if (cb_getViewabilityThreshold == null)
				cb_getViewabilityThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewabilityThreshold);
			return cb_getViewabilityThreshold;
		}

		static int n_GetViewabilityThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdResponse __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewabilityThreshold;
		}

		public virtual unsafe int ViewabilityThreshold {
			[global::Android.Runtime.Register ("getViewabilityThreshold", "()I", "GetGetViewabilityThresholdHandler")]
			get {
				if (id_getViewabilityThreshold == IntPtr.Zero)
					id_getViewabilityThreshold = JNIEnv.GetMethodID (class_ref, "getViewabilityThreshold", "()I");
				// Same int-returning dispatch; only the cached ID and Java method name differ.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getViewabilityThreshold);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewabilityThreshold", "()I"));
			}
		}

		/// <summary>
		/// Static factory: with no instance to dispatch on it uses GetStaticMethodID and
		/// CallStaticObjectMethod, and the empty connector in Register means managed code cannot
		/// override it.
		/// </summary>
		[global::Android.Runtime.Register ("parseResponse", "(Landroid/content/Context;Lorg/json/JSONObject;)Lcom/facebook/ads/internal/AdResponse;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.AdResponse ParseResponse (global::Android.Content.Context p0, global::Org.Json.JSONObject p1)
		{
			if (id_parseResponse_Landroid_content_Context_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_parseResponse_Landroid_content_Context_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "parseResponse", "(Landroid/content/Context;Lorg/json/JSONObject;)Lcom/facebook/ads/internal/AdResponse;");
			// The local reference Java returns is handed to the resulting wrapper through
			// TransferLocalRef, so the caller owns that wrapper.
			global::Xamarin.Facebook.Internal.AdResponse __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseResponse_Landroid_content_Context_Lorg_json_JSONObject_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
