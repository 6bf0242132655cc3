/*
 * Exposes a Java ad-handling class to managed code through JNI. The members that reach Java look
 * up a Java field or method ID once, cache it, then read, write or call it on the wrapped Java
 * object through Handle. Calls also run from Java to managed code: a Get...Handler method builds a
 * cached delegate around an n_ method. That n_ method finds the managed peer of the Java object
 * and calls the matching virtual member, so a managed subclass can override it. The nested invoker
 * class and interface do the same for the Java ImpressionHelper type that the impressionHelper
 * field holds.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdHandler", DoNotGenerateAcw=true)]
	public abstract class AdHandler : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/field[@name='impressionHelper']"
		[Register ("impressionHelper")]
		protected global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper ImpressionHelper {
			// Reads the Java instance field directly rather than through a method. The field ID is
			// looked up once and kept in impressionHelper_jfieldId, which the getter and setter
			// share.
			get {
				if (impressionHelper_jfieldId == IntPtr.Zero)
					impressionHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "impressionHelper", "Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, impressionHelper_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the wrapper
				// lookup, which releases it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (impressionHelper_jfieldId == IntPtr.Zero)
					impressionHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "impressionHelper", "Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;");
				// A temporary local reference is made for value, stored into the field, then
				// deleted. The Java field holds its own reference, so the local one is not needed
				// after SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, impressionHelper_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr impressionHelper_jfieldId;
		/// <summary>
		/// java_class_handle is passed by ref to FindClass, which stores the class reference there
		/// so later reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/AdHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding stops. Members compare
		/// GetType() with ThresholdType to choose between a virtual call and a nonvirtual call on
		/// ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdHandler); }
		}

		/// <summary>
		/// Used when a managed wrapper is made around a Java object that already exists; transfer
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected AdHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/constructor[@name='AdHandler' and count(parameter)=3 and parameter[1][@type='com.facebook.ads.internal.AdHandler.ImpressionHelper'] and parameter[2][@type='long'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V", "")]
		public unsafe AdHandler (global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper p0, long p1, global::Android.Content.Context p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its Java object created from GetType() with the same
			// constructor signature, so Java calls can reach the subclass overrides. The object is
			// created in two steps, Start and Finish, and both get the same three arguments.
			if (GetType () != typeof (AdHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			// The constructor method ID is looked up once against class_ref and cached in a static
			// field.
			if (id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_ctor_Lcom_facebook_ads_internal_AdHandler_ImpressionHelper_JLandroid_content_Context_;
		static Delegate cb_getAdDataModel;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java calls of getAdDataModel are routed to; it is built once
		/// and kept in cb_getAdDataModel. The name matches the third argument of the getter's
		/// Register attribute.
		/// </summary>
		static Delegate GetGetAdDataModelHandler ()
		{
			if (cb_getAdDataModel == null)
				cb_getAdDataModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdDataModel);
			return cb_getAdDataModel;
		}

		/// <summary>
		/// Runs when Java calls getAdDataModel on an object with a managed AdHandler peer. It finds
		/// the peer without taking over the caller's reference (DoNotTransfer), reads the virtual
		/// AdDataModel, and returns it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAdDataModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdDataModel);
		}
#pragma warning restore 0169

		static Delegate cb_setAdDataModel_Lcom_facebook_ads_internal_AdDataModel_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate that Java calls of setAdDataModel are routed to, as named in
		/// the setter's Register attribute.
		/// </summary>
		static Delegate GetSetAdDataModel_Lcom_facebook_ads_internal_AdDataModel_Handler ()
		{
			if (cb_setAdDataModel_Lcom_facebook_ads_internal_AdDataModel_ == null)
				cb_setAdDataModel_Lcom_facebook_ads_internal_AdDataModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdDataModel_Lcom_facebook_ads_internal_AdDataModel_);
			return cb_setAdDataModel_Lcom_facebook_ads_internal_AdDataModel_;
		}

		static void n_SetAdDataModel_Lcom_facebook_ads_internal_AdDataModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Internal.AdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and not released here.
			global::Xamarin.Facebook.Internal.IAdDataModel p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.IAdDataModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual AdDataModel setter, so a managed override of the
			// property sees values that Java sets.
			__this.AdDataModel = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/method[@name='getAdDataModel' and count(parameter)=0]"
		public virtual unsafe global::Xamarin.Facebook.Internal.IAdDataModel AdDataModel {
			[Register ("getAdDataModel", "()Lcom/facebook/ads/internal/AdDataModel;", "GetGetAdDataModelHandler")]
			get {
				// The cached method ID comes from class_ref, the Java base class, and serves only
				// the virtual call below; the nonvirtual branch looks its ID up on each call.
				if (id_getAdDataModel == IntPtr.Zero)
					id_getAdDataModel = JNIEnv.GetMethodID (class_ref, "getAdDataModel", "()Lcom/facebook/ads/internal/AdDataModel;");
				// If the object is exactly the bound type, a normal virtual call runs. For a
				// managed subclass the call is made nonvirtually on ThresholdClass. A virtual call
				// would land in the subclass's Java override, which routes back into the managed
				// override and, when that calls base, into here again without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.IAdDataModel> (JNIEnv.CallObjectMethod  (Handle, id_getAdDataModel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.IAdDataModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdDataModel", "()Lcom/facebook/ads/internal/AdDataModel;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdDataModel", "(Lcom/facebook/ads/internal/AdDataModel;)V", "GetSetAdDataModel_Lcom_facebook_ads_internal_AdDataModel_Handler")]
			set {
				if (id_setAdDataModel_Lcom_facebook_ads_internal_AdDataModel_ == IntPtr.Zero)
					id_setAdDataModel_Lcom_facebook_ads_internal_AdDataModel_ = JNIEnv.GetMethodID (class_ref, "setAdDataModel", "(Lcom/facebook/ads/internal/AdDataModel;)V");
				// Same dispatch rule as the getter; value is passed as a JValue holding its Java
				// reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAdDataModel_Lcom_facebook_ads_internal_AdDataModel_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdDataModel", "(Lcom/facebook/ads/internal/AdDataModel;)V"), new JValue (value));
			}
		}

		static IntPtr id_getAdDataModel;
		static IntPtr id_setAdDataModel_Lcom_facebook_ads_internal_AdDataModel_;
		static Delegate cb_cancelImpressionRetry;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate that Java calls of cancelImpressionRetry are routed to.
		/// </summary>
		static Delegate GetCancelImpressionRetryHandler ()
		{
			if (cb_cancelImpressionRetry == null)
				cb_cancelImpressionRetry = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelImpressionRetry);
			return cb_cancelImpressionRetry;
		}

		/// <summary>
		/// Routes a Java call to the virtual CancelImpressionRetry, so a managed override runs.
		/// </summary>
		static void n_CancelImpressionRetry (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelImpressionRetry ();
		}
#pragma warning restore 0169

		static IntPtr id_cancelImpressionRetry;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/method[@name='cancelImpressionRetry' and count(parameter)=0]"
		[Register ("cancelImpressionRetry", "()V", "GetCancelImpressionRetryHandler")]
		public virtual unsafe void CancelImpressionRetry ()
		{
			if (id_cancelImpressionRetry == IntPtr.Zero)
				id_cancelImpressionRetry = JNIEnv.GetMethodID (class_ref, "cancelImpressionRetry", "()V");
			// Virtual call for the bound type and nonvirtual call to the Java base otherwise, for
			// the same reason as in AdDataModel.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelImpressionRetry);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelImpressionRetry", "()V"));
		}

		static Delegate cb_scheduleImpressionRetry;
#pragma warning disable 0169
		static Delegate GetScheduleImpressionRetryHandler ()
		{
			if (cb_scheduleImpressionRetry == null)
				cb_scheduleImpressionRetry = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleImpressionRetry);
			return cb_scheduleImpressionRetry;
		}

		/// <summary>
		/// Java-to-managed entry for scheduleImpressionRetry; the peer is found without taking over
		/// the reference.
		/// </summary>
		static void n_ScheduleImpressionRetry (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleImpressionRetry ();
		}
#pragma warning restore 0169

		static IntPtr id_scheduleImpressionRetry;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/method[@name='scheduleImpressionRetry' and count(parameter)=0]"
		[Register ("scheduleImpressionRetry", "()V", "GetScheduleImpressionRetryHandler")]
		public virtual unsafe void ScheduleImpressionRetry ()
		{
			if (id_scheduleImpressionRetry == IntPtr.Zero)
				id_scheduleImpressionRetry = JNIEnv.GetMethodID (class_ref, "scheduleImpressionRetry", "()V");
			// Same dispatch choice as the other members: virtual for the bound type, nonvirtual on
			// ThresholdClass for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scheduleImpressionRetry);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scheduleImpressionRetry", "()V"));
		}

		static Delegate cb_sendImpression;
#pragma warning disable 0169
		static Delegate GetSendImpressionHandler ()
		{
			if (cb_sendImpression == null)
				cb_sendImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendImpression);
			return cb_sendImpression;
		}

		/// <summary>
		/// Java-to-managed entry for the abstract sendImpression, so the body Java runs is the one
		/// a managed subclass supplies.
		/// </summary>
		static void n_SendImpression (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendImpression ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/method[@name='sendImpression' and count(parameter)=0]"
		[Register ("sendImpression", "()V", "GetSendImpressionHandler")]
		protected abstract void SendImpression ();

		static Delegate cb_trySendImpression;
#pragma warning disable 0169
		static Delegate GetTrySendImpressionHandler ()
		{
			if (cb_trySendImpression == null)
				cb_trySendImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrySendImpression);
			return cb_trySendImpression;
		}

		/// <summary>
		/// Java-to-managed entry for trySendImpression, calling the virtual TrySendImpression.
		/// </summary>
		static void n_TrySendImpression (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.AdHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrySendImpression ();
		}
#pragma warning restore 0169

		static IntPtr id_trySendImpression;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/method[@name='trySendImpression' and count(parameter)=0]"
		[Register ("trySendImpression", "()V", "GetTrySendImpressionHandler")]
		public virtual unsafe void TrySendImpression ()
		{
			if (id_trySendImpression == IntPtr.Zero)
				id_trySendImpression = JNIEnv.GetMethodID (class_ref, "trySendImpression", "()V");
			// A subclass overriding TrySendImpression that calls base ends here and reaches the
			// Java base method through the nonvirtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_trySendImpression);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trySendImpression", "()V"));
		}

		/// <summary>
		/// Wraps a Java object that implements the ImpressionHelper interface and forwards the two
		/// interface methods to it through JNI. It is the invoker named in the interface's Register
		/// attribute.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/internal/AdHandler$ImpressionHelper", DoNotGenerateAcw=true)]
		internal class IImpressionHelperInvoker : global::Java.Lang.Object, IImpressionHelper {

			/// <summary>
			/// The interface class reference is loaded once in the static initializer; Validate
			/// uses it for the instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/ads/internal/AdHandler$ImpressionHelper");
			/// <summary>
			/// Global reference to the wrapped object's own runtime class. It is owned by this
			/// instance and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor, so a handle that is not an
			/// ImpressionHelper throws InvalidCastException before any wrapper is set up.
			/// </summary>
			public IImpressionHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's class comes back as a local reference and is promoted to a global
				// one so it stays valid after this call; the local one is then deleted.
				IntPtr local_class = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_class);
				JNIEnv.DeleteLocalRef (local_class);
			}

			public static IImpressionHelper GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IImpressionHelper> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The instance check is made on the Java side, against the interface class, before
				// the handle is accepted.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.AdHandler.ImpressionHelper"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted once and the field zeroed, so a second Dispose
				// call does not delete it again.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IImpressionHelperInvoker); }
			}

			static Delegate cb_afterImpressionSent;
#pragma warning disable 0169
			static Delegate GetAfterImpressionSentHandler ()
			{
				if (cb_afterImpressionSent == null)
					cb_afterImpressionSent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AfterImpressionSent);
				return cb_afterImpressionSent;
			}

			/// <summary>
			/// Java-to-managed entry for afterImpressionSent on a managed implementation of the
			/// interface.
			/// </summary>
			static void n_AfterImpressionSent (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AfterImpressionSent ();
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is per instance because it is looked up against this instance's own
			/// class_ref rather than a shared class.
			/// </summary>
			IntPtr id_afterImpressionSent;
			public unsafe void AfterImpressionSent ()
			{
				if (id_afterImpressionSent == IntPtr.Zero)
					id_afterImpressionSent = JNIEnv.GetMethodID (class_ref, "afterImpressionSent", "()V");
				// A plain virtual call: an interface has no base implementation to call
				// nonvirtually.
				JNIEnv.CallVoidMethod (Handle, id_afterImpressionSent);
			}

			static Delegate cb_shouldSendImpression;
#pragma warning disable 0169
			static Delegate GetShouldSendImpressionHandler ()
			{
				if (cb_shouldSendImpression == null)
					cb_shouldSendImpression = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldSendImpression);
				return cb_shouldSendImpression;
			}

			static bool n_ShouldSendImpression (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdHandler.IImpressionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ShouldSendImpression ();
			}
#pragma warning restore 0169

			IntPtr id_shouldSendImpression;
			public unsafe bool ShouldSendImpression ()
			{
				if (id_shouldSendImpression == IntPtr.Zero)
					id_shouldSendImpression = JNIEnv.GetMethodID (class_ref, "shouldSendImpression", "()Z");
				// Calls the Java method and returns its boolean as a C# bool; the method ID is
				// cached per instance like id_afterImpressionSent.
				return JNIEnv.CallBooleanMethod (Handle, id_shouldSendImpression);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/interface[@name='AdHandler.ImpressionHelper']"
		[Register ("com/facebook/ads/internal/AdHandler$ImpressionHelper", "", "Xamarin.Facebook.Internal.AdHandler/IImpressionHelperInvoker")]
		public interface IImpressionHelper : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/interface[@name='AdHandler.ImpressionHelper']/method[@name='afterImpressionSent' and count(parameter)=0]"
			[Register ("afterImpressionSent", "()V", "GetAfterImpressionSentHandler:Xamarin.Facebook.Internal.AdHandler/IImpressionHelperInvoker, Xamarin.Facebook")]
			void AfterImpressionSent ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdHandler']/interface[@name='AdHandler.ImpressionHelper']/method[@name='shouldSendImpression' and count(parameter)=0]"
			[Register ("shouldSendImpression", "()Z", "GetShouldSendImpressionHandler:Xamarin.Facebook.Internal.AdHandler/IImpressionHelperInvoker, Xamarin.Facebook")]
			bool ShouldSendImpression ();

		}
	}
}
