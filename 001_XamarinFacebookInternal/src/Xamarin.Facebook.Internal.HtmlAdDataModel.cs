/*
 * Wraps a Java ad data model so managed code can read its markup, commands, key/value map,
 * detection strings and invalidation behavior, copy it into Intents or a Bundle, and build one
 * from a Bundle, Intent or JSON object. Every instance member works the same way. It looks up a
 * JNI method ID on the Java class once, then calls it virtually when the object is exactly this
 * type and non-virtually when it is a managed subclass. Each instance member also has a lazily
 * built delegate and a static n_ callback, so a call made from Java can reach a managed override.
 * The class reference and method IDs are static, resolved on first use and shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Xamarin.Facebook.Internal {
	/// <summary>
	/// DoNotGenerateAcw=true means the Java class already exists, so no Java callable wrapper is
	/// produced for this type; the attribute only maps it to the Java class name.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/HtmlAdDataModel", DoNotGenerateAcw=true)]
	public class HtmlAdDataModel : global::Java.Lang.Object, global::Xamarin.Facebook.Internal.IAdDataModel {
		/// <summary>
		/// Holds the JNI class reference once FindClass has filled it; it starts as IntPtr.Zero and
		/// is shared by all instances and subclasses.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer tells the base class
		/// whether it takes over, copies or leaves the given reference.
		/// </summary>
		protected HtmlAdDataModel (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The first access resolves the class and stores it in java_class_handle through the ref
		/// argument; later accesses reuse that stored reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/HtmlAdDataModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides whether a call may dispatch virtually or must
		/// target this Java class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HtmlAdDataModel); }
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path; it stays null until the runtime asks for
		/// the handler named in the Register attribute.
		/// </summary>
		static Delegate cb_getActivationCommand;
		/// <summary>
		/// The runtime finds this method by the name given in the property's Register attribute and
		/// uses the delegate when a managed subclass overrides ActivationCommand.
		/// </summary>
		static Delegate GetGetActivationCommandHandler ()
		{
			if (cb_getActivationCommand == null)
				cb_getActivationCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivationCommand);
			return cb_getActivationCommand;
		}

		/// <summary>
		/// Entry point used when Java invokes getActivationCommand on an object whose managed type
		/// overrides it; jnienv and native__this come straight from the JNI call.
		/// </summary>
		static IntPtr n_GetActivationCommand (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the managed
			// peer must not release it.
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the managed property here runs any override, and NewString creates a fresh
			// Java string returned to the caller as a local reference.
			return JNIEnv.NewString (__this.ActivationCommand);
		}

		/// <summary>
		/// JNI method ID for getActivationCommand, fetched once and then reused; IntPtr.Zero marks
		/// "not looked up yet".
		/// </summary>
		static IntPtr id_getActivationCommand;
		public virtual unsafe string ActivationCommand {
			[global::Android.Runtime.Register ("getActivationCommand", "()Ljava/lang/String;", "GetGetActivationCommandHandler")]
			get {
				// Lazy lookup; it uses class_ref, so the first call also resolves the Java class
				// if needed.
				if (id_getActivationCommand == IntPtr.Zero)
					id_getActivationCommand = JNIEnv.GetMethodID (class_ref, "getActivationCommand", "()Ljava/lang/String;");
				// For the exact type, a normal virtual call is correct. For a managed subclass, a
				// virtual call could dispatch back into the managed override through
				// n_GetActivationCommand, so the else branch calls this class's Java
				// implementation directly; its method ID is looked up on every call rather than
				// cached. TransferLocalRef lets GetString release the returned local reference
				// after copying the text.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getActivationCommand), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivationCommand", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataModelMap;
		static Delegate GetGetDataModelMapHandler ()
		{
			if (cb_getDataModelMap == null)
				cb_getDataModelMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataModelMap);
			return cb_getDataModelMap;
		}

		/// <summary>
		/// Java-side entry for an overridden DataModelMap; the managed dictionary is turned into a
		/// local Java Map reference for the caller.
		/// </summary>
		static IntPtr n_GetDataModelMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.DataModelMap);
		}

		static IntPtr id_getDataModelMap;
		/// <summary>
		/// The returned dictionary is a JavaDictionary wrapping the Java Map handle, so reads and
		/// writes go through JNI to that Java map rather than to a managed copy.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> DataModelMap {
			[global::Android.Runtime.Register ("getDataModelMap", "()Ljava/util/Map;", "GetGetDataModelMapHandler")]
			get {
				if (id_getDataModelMap == IntPtr.Zero)
					id_getDataModelMap = JNIEnv.GetMethodID (class_ref, "getDataModelMap", "()Ljava/util/Map;");
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDataModelMap), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataModelMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDetectionStrings;
		static Delegate GetGetDetectionStringsHandler ()
		{
			if (cb_getDetectionStrings == null)
				cb_getDetectionStrings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectionStrings);
			return cb_getDetectionStrings;
		}

		/// <summary>
		/// Java-side entry for an overridden DetectionStrings; it hands the managed collection back
		/// as a local Java Collection reference.
		/// </summary>
		static IntPtr n_GetDetectionStrings (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<string>.ToLocalJniHandle (__this.DetectionStrings);
		}

		static IntPtr id_getDetectionStrings;
		/// <summary>
		/// Returns a JavaCollection wrapping the Java Collection, following the same virtual and
		/// non-virtual rule as the other getters.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> DetectionStrings {
			[global::Android.Runtime.Register ("getDetectionStrings", "()Ljava/util/Collection;", "GetGetDetectionStringsHandler")]
			get {
				if (id_getDetectionStrings == IntPtr.Zero)
					id_getDetectionStrings = JNIEnv.GetMethodID (class_ref, "getDetectionStrings", "()Ljava/util/Collection;");
				if (GetType () == ThresholdType)
					return JavaCollection<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDetectionStrings), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDetectionStrings", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInvalidationBehavior;
		static Delegate GetGetInvalidationBehaviorHandler ()
		{
			if (cb_getInvalidationBehavior == null)
				cb_getInvalidationBehavior = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvalidationBehavior);
			return cb_getInvalidationBehavior;
		}

		/// <summary>
		/// Java-side entry for an overridden InvalidationBehavior; ToLocalJniHandle gives the
		/// caller a new local reference to the peer's Java object.
		/// </summary>
		static IntPtr n_GetInvalidationBehavior (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvalidationBehavior);
		}

		static IntPtr id_getInvalidationBehavior;
		/// <summary>
		/// Maps the returned Java object to its managed AdInvalidationBehavior peer through
		/// GetObject, which takes over the local reference.
		/// </summary>
		public virtual unsafe global::Xamarin.Facebook.Internal.AdInvalidationBehavior InvalidationBehavior {
			[global::Android.Runtime.Register ("getInvalidationBehavior", "()Lcom/facebook/ads/internal/AdInvalidationBehavior;", "GetGetInvalidationBehaviorHandler")]
			get {
				if (id_getInvalidationBehavior == IntPtr.Zero)
					id_getInvalidationBehavior = JNIEnv.GetMethodID (class_ref, "getInvalidationBehavior", "()Lcom/facebook/ads/internal/AdInvalidationBehavior;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdInvalidationBehavior> (JNIEnv.CallObjectMethod  (Handle, id_getInvalidationBehavior), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdInvalidationBehavior> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvalidationBehavior", "()Lcom/facebook/ads/internal/AdInvalidationBehavior;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMarkup;
		static Delegate GetGetMarkupHandler ()
		{
			if (cb_getMarkup == null)
				cb_getMarkup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkup);
			return cb_getMarkup;
		}

		static IntPtr n_GetMarkup (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Markup);
		}

		static IntPtr id_getMarkup;
		/// <summary>
		/// Reads the markup string from the Java object; the conversion and reference handling
		/// match ActivationCommand.
		/// </summary>
		public virtual unsafe string Markup {
			[global::Android.Runtime.Register ("getMarkup", "()Ljava/lang/String;", "GetGetMarkupHandler")]
			get {
				if (id_getMarkup == IntPtr.Zero)
					id_getMarkup = JNIEnv.GetMethodID (class_ref, "getMarkup", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMarkup), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkup", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSendImpressionCommand;
		static Delegate GetGetSendImpressionCommandHandler ()
		{
			if (cb_getSendImpressionCommand == null)
				cb_getSendImpressionCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSendImpressionCommand);
			return cb_getSendImpressionCommand;
		}

		static IntPtr n_GetSendImpressionCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SendImpressionCommand);
		}

		static IntPtr id_getSendImpressionCommand;
		/// <summary>
		/// Same pattern as ActivationCommand, for the getSendImpressionCommand method.
		/// </summary>
		public virtual unsafe string SendImpressionCommand {
			[global::Android.Runtime.Register ("getSendImpressionCommand", "()Ljava/lang/String;", "GetGetSendImpressionCommandHandler")]
			get {
				if (id_getSendImpressionCommand == IntPtr.Zero)
					id_getSendImpressionCommand = JNIEnv.GetMethodID (class_ref, "getSendImpressionCommand", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSendImpressionCommand), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSendImpressionCommand", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Action rather than Func because the Java method returns void; its three IntPtr arguments
		/// are the JNI environment, the target object and the Intent.
		/// </summary>
		static Delegate cb_addSecondaryToIntentExtra_Landroid_content_Intent_;
		static Delegate GetAddSecondaryToIntentExtra_Landroid_content_Intent_Handler ()
		{
			if (cb_addSecondaryToIntentExtra_Landroid_content_Intent_ == null)
				cb_addSecondaryToIntentExtra_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSecondaryToIntentExtra_Landroid_content_Intent_);
			return cb_addSecondaryToIntentExtra_Landroid_content_Intent_;
		}

		static void n_AddSecondaryToIntentExtra_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Intent handle is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer before it is passed to the managed method.
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSecondaryToIntentExtra (p0);
		}

		static IntPtr id_addSecondaryToIntentExtra_Landroid_content_Intent_;
		/// <summary>
		/// Passes the Intent to the Java addSecondaryToIntentExtra, which has a void signature; any
		/// change to the Intent is made by the Java code.
		/// </summary>
		[global::Android.Runtime.Register ("addSecondaryToIntentExtra", "(Landroid/content/Intent;)V", "GetAddSecondaryToIntentExtra_Landroid_content_Intent_Handler")]
		public virtual unsafe void AddSecondaryToIntentExtra (global::Android.Content.Intent p0)
		{
			if (id_addSecondaryToIntentExtra_Landroid_content_Intent_ == IntPtr.Zero)
				id_addSecondaryToIntentExtra_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "addSecondaryToIntentExtra", "(Landroid/content/Intent;)V");
			// The same exact-type check as the getters: a virtual call for this type, a
			// non-virtual call to this class's Java implementation for managed subclasses. JValue
			// carries the Intent's handle as the single argument.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addSecondaryToIntentExtra_Landroid_content_Intent_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSecondaryToIntentExtra", "(Landroid/content/Intent;)V"), new JValue (p0));
		}

		static Delegate cb_addToIntentExtra_Landroid_content_Intent_;
		static Delegate GetAddToIntentExtra_Landroid_content_Intent_Handler ()
		{
			if (cb_addToIntentExtra_Landroid_content_Intent_ == null)
				cb_addToIntentExtra_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToIntentExtra_Landroid_content_Intent_);
			return cb_addToIntentExtra_Landroid_content_Intent_;
		}

		static void n_AddToIntentExtra_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddToIntentExtra (p0);
		}

		static IntPtr id_addToIntentExtra_Landroid_content_Intent_;
		/// <summary>
		/// Like AddSecondaryToIntentExtra, but calls the Java addToIntentExtra method.
		/// </summary>
		[global::Android.Runtime.Register ("addToIntentExtra", "(Landroid/content/Intent;)V", "GetAddToIntentExtra_Landroid_content_Intent_Handler")]
		public virtual unsafe void AddToIntentExtra (global::Android.Content.Intent p0)
		{
			if (id_addToIntentExtra_Landroid_content_Intent_ == IntPtr.Zero)
				id_addToIntentExtra_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "addToIntentExtra", "(Landroid/content/Intent;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addToIntentExtra_Landroid_content_Intent_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToIntentExtra", "(Landroid/content/Intent;)V"), new JValue (p0));
		}

		/// <summary>
		/// Static method IDs come from GetStaticMethodID and are cached the same way as instance
		/// method IDs.
		/// </summary>
		static IntPtr id_fromBundle_Landroid_os_Bundle_;
		/// <summary>
		/// The empty handler name means Java cannot route this call to managed code; static methods
		/// cannot be overridden, so there is no callback and no threshold check.
		/// </summary>
		[global::Android.Runtime.Register ("fromBundle", "(Landroid/os/Bundle;)Lcom/facebook/ads/internal/HtmlAdDataModel;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.HtmlAdDataModel FromBundle (global::Android.OS.Bundle p0)
		{
			if (id_fromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_fromBundle_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "fromBundle", "(Landroid/os/Bundle;)Lcom/facebook/ads/internal/HtmlAdDataModel;");
			// The static Java method is called on class_ref, and GetObject wraps the returned
			// reference as a managed HtmlAdDataModel and takes over that local reference.
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromBundle_Landroid_os_Bundle_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_fromIntentExtra_Landroid_content_Intent_;
		/// <summary>
		/// Builds a model from data carried in an Intent by calling the static Java
		/// fromIntentExtra; it is called the same way as FromBundle.
		/// </summary>
		[global::Android.Runtime.Register ("fromIntentExtra", "(Landroid/content/Intent;)Lcom/facebook/ads/internal/HtmlAdDataModel;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.HtmlAdDataModel FromIntentExtra (global::Android.Content.Intent p0)
		{
			if (id_fromIntentExtra_Landroid_content_Intent_ == IntPtr.Zero)
				id_fromIntentExtra_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "fromIntentExtra", "(Landroid/content/Intent;)Lcom/facebook/ads/internal/HtmlAdDataModel;");
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromIntentExtra_Landroid_content_Intent_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_fromJSONObject_Lorg_json_JSONObject_;
		/// <summary>
		/// Builds a model from an org.json JSONObject by calling the static Java fromJSONObject,
		/// following the FromBundle pattern.
		/// </summary>
		[global::Android.Runtime.Register ("fromJSONObject", "(Lorg/json/JSONObject;)Lcom/facebook/ads/internal/HtmlAdDataModel;", "")]
		public static unsafe global::Xamarin.Facebook.Internal.HtmlAdDataModel FromJSONObject (global::Org.Json.JSONObject p0)
		{
			if (id_fromJSONObject_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fromJSONObject_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJSONObject", "(Lorg/json/JSONObject;)Lcom/facebook/ads/internal/HtmlAdDataModel;");
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJSONObject_Lorg_json_JSONObject_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_saveToBundle;
		static Delegate GetSaveToBundleHandler ()
		{
			if (cb_saveToBundle == null)
				cb_saveToBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SaveToBundle);
			return cb_saveToBundle;
		}

		/// <summary>
		/// Java-side entry for an overridden SaveToBundle; the managed method runs and its Bundle
		/// is returned as a new local reference.
		/// </summary>
		static IntPtr n_SaveToBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.HtmlAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.HtmlAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SaveToBundle ());
		}

		static IntPtr id_saveToBundle;
		/// <summary>
		/// The Java saveToBundle method returns a new Bundle for this model; the managed wrapper
		/// only converts that reference into an Android.OS.Bundle.
		/// </summary>
		[global::Android.Runtime.Register ("saveToBundle", "()Landroid/os/Bundle;", "GetSaveToBundleHandler")]
		public virtual unsafe global::Android.OS.Bundle SaveToBundle ()
		{
			if (id_saveToBundle == IntPtr.Zero)
				id_saveToBundle = JNIEnv.GetMethodID (class_ref, "saveToBundle", "()Landroid/os/Bundle;");
			// The exact type calls virtually; a managed subclass calls this class's Java
			// saveToBundle directly so that an override calling the base does not re-enter itself
			// through Java.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_saveToBundle), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveToBundle", "()Landroid/os/Bundle;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
