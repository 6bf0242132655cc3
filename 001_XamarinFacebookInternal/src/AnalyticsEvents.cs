/*
 * Defines string constants that mirror static fields of a Java class, together with the binding
 * members every wrapper of that class needs. Those are a cached class reference, threshold members
 * and a constructor that either binds an existing Java object or creates a new one. The constants
 * need no JNI at all; each Register attribute names the Java field it copies. The values fall into
 * event names, parameter keys and outcome values.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='AnalyticsEvents']"
	[global::Android.Runtime.Register("com/facebook/internal/AnalyticsEvents", DoNotGenerateAcw = true)]
	public partial class AnalyticsEvents : global::Java.Lang.Object
	{
		/// <summary>
		/// FindClass stores the class reference here on first use, and class_ref reuses it
		/// afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/internal/AnalyticsEvents", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsEvents); }
		}

		/// <summary>
		/// Binds a managed peer to a Java object that already exists, with transfer deciding who
		/// owns the reference.
		/// </summary>
		protected AnalyticsEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.internal']/class[@name='AnalyticsEvents']/constructor[@name='AnalyticsEvents' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnalyticsEvents () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side created this object first, so only the peer
			// binding happens.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is instantiated through its own registered Java type; only the
			// exact class uses the cached <init> ID below.
			if (GetType () != typeof (AnalyticsEvents)) {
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

		/// <summary>
		/// These are the event-name strings. Being const, each value is compiled into every caller,
		/// so editing one here changes what managed code uses but not the Java field it mirrors.
		/// </summary>
		[Register ("EVENT_FRIEND_PICKER_USAGE")]
		public const string EventFriendPickerUsage = (string) "fb_friend_picker_usage";
		[Register ("EVENT_LOGIN_VIEW_USAGE")]
		public const string EventLoginViewUsage = (string) "fb_login_view_usage";
		[Register ("EVENT_NATIVE_DIALOG_COMPLETE")]
		public const string EventNativeDialogComplete = (string) "fb_native_dialog_complete";
		[Register ("EVENT_NATIVE_DIALOG_START")]
		public const string EventNativeDialogStart = (string) "fb_native_dialog_start";
		/// <summary>
		/// All the native dialog type values begin with fb_dialogs_present_, followed by message or
		/// share and, for the og and photo variants, a suffix.
		/// </summary>
		[Register ("EVENT_NATIVE_DIALOG_TYPE_MESSAGE")]
		public const string EventNativeDialogTypeMessage = (string) "fb_dialogs_present_message";
		[Register ("EVENT_NATIVE_DIALOG_TYPE_OG_MESSAGE")]
		public const string EventNativeDialogTypeOgMessage = (string) "fb_dialogs_present_message_og";
		[Register ("EVENT_NATIVE_DIALOG_TYPE_OG_SHARE")]
		public const string EventNativeDialogTypeOgShare = (string) "fb_dialogs_present_share_og";
		[Register ("EVENT_NATIVE_DIALOG_TYPE_PHOTO_MESSAGE")]
		public const string EventNativeDialogTypePhotoMessage = (string) "fb_dialogs_present_message_photo";
		[Register ("EVENT_NATIVE_DIALOG_TYPE_PHOTO_SHARE")]
		public const string EventNativeDialogTypePhotoShare = (string) "fb_dialogs_present_share_photo";
		[Register ("EVENT_NATIVE_DIALOG_TYPE_SHARE")]
		public const string EventNativeDialogTypeShare = (string) "fb_dialogs_present_share";
		/// <summary>
		/// The login events cover the native dialog start and complete and the web login complete,
		/// and they share the fb_dialogs_ prefix.
		/// </summary>
		[Register ("EVENT_NATIVE_LOGIN_DIALOG_COMPLETE")]
		public const string EventNativeLoginDialogComplete = (string) "fb_dialogs_native_login_dialog_complete";
		[Register ("EVENT_NATIVE_LOGIN_DIALOG_START")]
		public const string EventNativeLoginDialogStart = (string) "fb_dialogs_native_login_dialog_start";
		[Register ("EVENT_PLACE_PICKER_USAGE")]
		public const string EventPlacePickerUsage = (string) "fb_place_picker_usage";
		[Register ("EVENT_USER_SETTINGS_USAGE")]
		public const string EventUserSettingsUsage = (string) "fb_user_settings_vc_usage";
		[Register ("EVENT_WEB_LOGIN_COMPLETE")]
		public const string EventWebLoginComplete = (string) "fb_dialogs_web_login_dialog_complete";
		/// <summary>
		/// These are the parameter keys. Most carry the fb_ prefix, but action_id and app_id do
		/// not, so a prefix check cannot tell keys apart from other strings.
		/// </summary>
		[Register ("PARAMETER_ACTION_ID")]
		public const string ParameterActionId = (string) "action_id";
		[Register ("PARAMETER_APP_ID")]
		public const string ParameterAppId = (string) "app_id";
		[Register ("PARAMETER_DIALOG_OUTCOME")]
		public const string ParameterDialogOutcome = (string) "fb_dialog_outcome";
		/// <summary>
		/// Their Register names place these four capitalized values under PARAMETER_DIALOG_OUTCOME,
		/// unlike the lower-case keys around them.
		/// </summary>
		[Register ("PARAMETER_DIALOG_OUTCOME_VALUE_CANCELLED")]
		public const string ParameterDialogOutcomeValueCancelled = (string) "Cancelled";
		[Register ("PARAMETER_DIALOG_OUTCOME_VALUE_COMPLETED")]
		public const string ParameterDialogOutcomeValueCompleted = (string) "Completed";
		[Register ("PARAMETER_DIALOG_OUTCOME_VALUE_FAILED")]
		public const string ParameterDialogOutcomeValueFailed = (string) "Failed";
		[Register ("PARAMETER_DIALOG_OUTCOME_VALUE_UNKNOWN")]
		public const string ParameterDialogOutcomeValueUnknown = (string) "Unknown";
		/// <summary>
		/// These keys end the class: start and complete time for the native login dialog, the web
		/// login switchback time, and fb_web_login_e2e.
		/// </summary>
		[Register ("PARAMETER_NATIVE_LOGIN_DIALOG_COMPLETE_TIME")]
		public const string ParameterNativeLoginDialogCompleteTime = (string) "fb_native_login_dialog_complete_time";
		[Register ("PARAMETER_NATIVE_LOGIN_DIALOG_START_TIME")]
		public const string ParameterNativeLoginDialogStartTime = (string) "fb_native_login_dialog_start_time";
		[Register ("PARAMETER_WEB_LOGIN_E2E")]
		public const string ParameterWebLoginE2e = (string) "fb_web_login_e2e";
		[Register ("PARAMETER_WEB_LOGIN_SWITCHBACK_TIME")]
		public const string ParameterWebLoginSwitchbackTime = (string) "fb_web_login_switchback_time";
	}
}
