/*
 * Wraps the Java ImageDownloader class and several of its nested classes for managed code. Its
 * work happens in four static methods that take an ImageRequest or a Context and forward the call
 * through JNI to the matching Java static method, each caching its static method ID on first use.
 * The nested CacheReadWorkItem and DownloadImageWorkItem wrap Java runnables whose run method can
 * be called from either side, with the same virtual or non-virtual dispatch rule as the other
 * wrappers. DownloaderContext and RequestKey only wrap existing Java objects and expose no
 * members.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader']"
	[global::Android.Runtime.Register ("com/facebook/internal/ImageDownloader", DoNotGenerateAcw=true)]
	public partial class ImageDownloader : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by FindClass on first use of class_ref and reused afterwards; the static
		/// methods depend on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/internal/ImageDownloader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType to tell an exact ImageDownloader from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDownloader); }
		}

		/// <summary>
		/// JNI ID of the Java no-argument constructor, cached after the first construction of an
		/// exact ImageDownloader.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Wraps an existing Java ImageDownloader; transfer decides who owns the reference.
		/// </summary>
		protected ImageDownloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader']/constructor[@name='ImageDownloader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageDownloader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, for example when Java created it, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java peer type, created by runtime
			// type and signature.
			if (GetType () != typeof (ImageDownloader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact type: the Java constructor is found once on class_ref, and the object is
			// created and its constructor run in two steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader']/method[@name='cancelRequest' and count(parameter)=1 and parameter[1][@type='com.facebook.internal.ImageRequest']]"
		[Register ("cancelRequest", "(Lcom/facebook/internal/ImageRequest;)Z", "")]
		public static unsafe bool CancelRequest (global::Xamarin.Facebook.Internal.ImageRequest request)
		{
			// The static method ID is looked up once; the ID field is declared after the method
			// but is shared by every call.
			if (id_cancelRequest_Lcom_facebook_internal_ImageRequest_ == IntPtr.Zero)
				id_cancelRequest_Lcom_facebook_internal_ImageRequest_ = JNIEnv.GetStaticMethodID (class_ref, "cancelRequest", "(Lcom/facebook/internal/ImageRequest;)Z");
			// Returns the boolean result of the Java cancelRequest call unchanged.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_cancelRequest_Lcom_facebook_internal_ImageRequest_, new JValue (request));
			return __ret;
		}
		static IntPtr id_cancelRequest_Lcom_facebook_internal_ImageRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader']/method[@name='clearCache' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("clearCache", "(Landroid/content/Context;)V", "")]
		public static unsafe void ClearCache (global::Android.Content.Context context)
		{
			// Same lazy lookup pattern; the Context is passed as a JNI object argument.
			if (id_clearCache_Landroid_content_Context_ == IntPtr.Zero)
				id_clearCache_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "clearCache", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_clearCache_Landroid_content_Context_, new JValue (context));
		}
		static IntPtr id_clearCache_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader']/method[@name='downloadAsync' and count(parameter)=1 and parameter[1][@type='com.facebook.internal.ImageRequest']]"
		[Register ("downloadAsync", "(Lcom/facebook/internal/ImageRequest;)V", "")]
		public static unsafe void DownloadAsync (global::Xamarin.Facebook.Internal.ImageRequest request)
		{
			// Starts the download on the Java side and returns without a value; any result is not
			// seen by this wrapper.
			if (id_downloadAsync_Lcom_facebook_internal_ImageRequest_ == IntPtr.Zero)
				id_downloadAsync_Lcom_facebook_internal_ImageRequest_ = JNIEnv.GetStaticMethodID (class_ref, "downloadAsync", "(Lcom/facebook/internal/ImageRequest;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_downloadAsync_Lcom_facebook_internal_ImageRequest_, new JValue (request));
		}
		static IntPtr id_downloadAsync_Lcom_facebook_internal_ImageRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader']/method[@name='prioritizeRequest' and count(parameter)=1 and parameter[1][@type='com.facebook.internal.ImageRequest']]"
		[Register ("prioritizeRequest", "(Lcom/facebook/internal/ImageRequest;)V", "")]
		public static unsafe void PrioritizeRequest (global::Xamarin.Facebook.Internal.ImageRequest request)
		{
			// Forwards the request to Java's prioritizeRequest with the same cached-ID pattern as
			// the other static calls.
			if (id_prioritizeRequest_Lcom_facebook_internal_ImageRequest_ == IntPtr.Zero)
				id_prioritizeRequest_Lcom_facebook_internal_ImageRequest_ = JNIEnv.GetStaticMethodID (class_ref, "prioritizeRequest", "(Lcom/facebook/internal/ImageRequest;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_prioritizeRequest_Lcom_facebook_internal_ImageRequest_, new JValue (request));
		}
		static IntPtr id_prioritizeRequest_Lcom_facebook_internal_ImageRequest_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader$CacheReadWorkItem']"
		[global::Android.Runtime.Register ("com/facebook/internal/ImageDownloader$CacheReadWorkItem", DoNotGenerateAcw=true)]
		public partial class CacheReadWorkItem : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Class reference for the nested Java type, whose JNI name uses `$`; `new` hides a
			/// member of the same name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/internal/ImageDownloader$CacheReadWorkItem", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CacheReadWorkItem); }
			}

			/// <summary>
			/// The only constructor, so managed code gets this type only by wrapping a Java object
			/// that already exists.
			/// </summary>
			protected CacheReadWorkItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_run;
			static IntPtr id_run;

			/// <summary>
			/// Creates the delegate Java uses to call run on a managed override, once per process.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Looks up the managed wrapper without taking over Java's reference and calls Run, so
			/// a managed override takes effect.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.Facebook.Internal.ImageDownloader.CacheReadWorkItem __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.ImageDownloader.CacheReadWorkItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				if (id_run == IntPtr.Zero) {
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				}

				// Exact type calls run virtually; a managed subclass calling the base goes
				// non-virtually, so the call does not return to its override.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_run);
				} else {
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader$DownloadImageWorkItem']"
		[global::Android.Runtime.Register ("com/facebook/internal/ImageDownloader$DownloadImageWorkItem", DoNotGenerateAcw=true)]
		public partial class DownloadImageWorkItem : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Same lazy class lookup as CacheReadWorkItem, for the other nested runnable.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/internal/ImageDownloader$DownloadImageWorkItem", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DownloadImageWorkItem); }
			}

			/// <summary>
			/// As with CacheReadWorkItem, instances come only from wrapping existing Java objects.
			/// </summary>
			protected DownloadImageWorkItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_run;
			static IntPtr id_run;

			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Java's entry point into a managed Run override, resolving the wrapper without owning
			/// the reference.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.Facebook.Internal.ImageDownloader.DownloadImageWorkItem __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.ImageDownloader.DownloadImageWorkItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				if (id_run == IntPtr.Zero) {
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				}

				// Same dispatch rule: virtual for the exact type, and the method ID looked up each
				// time for the non-virtual path.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_run);
				} else {
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader$DownloaderContext']"
		[global::Android.Runtime.Register ("com/facebook/internal/ImageDownloader$DownloaderContext", DoNotGenerateAcw=true)]
		public partial class DownloaderContext : global::Java.Lang.Object {
			/// <summary>
			/// Has no members here; it only lets a Java DownloaderContext appear as a typed managed
			/// object.
			/// </summary>
			protected DownloaderContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal']/class[@name='ImageDownloader$RequestKey']"
		[global::Android.Runtime.Register ("com/facebook/internal/ImageDownloader$RequestKey", DoNotGenerateAcw=true)]
		public partial class RequestKey : global::Java.Lang.Object {
			/// <summary>
			/// Also has no members here, so a RequestKey can only be held and passed along, not
			/// inspected.
			/// </summary>
			protected RequestKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
