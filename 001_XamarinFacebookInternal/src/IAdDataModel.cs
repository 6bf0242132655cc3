/*
 * Exposes the Java AdDataModel interface to managed code, with a read-only collection of detection
 * strings and an invalidation behavior. IAdDataModelInvoker wraps a Java object that implements
 * the interface: it checks the object's class, keeps a global reference to that class, and looks
 * up method IDs on it on first use. The n_ methods and their handler factories let Java call into
 * a managed implementation, converting the managed results into local JNI handles.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal']/interface[@name='AdDataModel']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdDataModel", DoNotGenerateAcw=true)]
	public partial interface IAdDataModel : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/interface[@name='AdDataModel']/method[@name='getDetectionStrings' and count(parameter)=0]"
		[Register ("getDetectionStrings", "()Ljava/util/Collection;", "GetGetDetectionStringsHandler:Xamarin.Facebook.Internal.IAdDataModelInvoker, Xamarin.Facebook")]
		global::System.Collections.Generic.ICollection<string> DetectionStrings { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/interface[@name='AdDataModel']/method[@name='getInvalidationBehavior' and count(parameter)=0]"
		[Register ("getInvalidationBehavior", "()Lcom/facebook/ads/internal/AdInvalidationBehavior;", "GetGetInvalidationBehaviorHandler:Xamarin.Facebook.Internal.IAdDataModelInvoker, Xamarin.Facebook")]
		global::Xamarin.Facebook.Internal.AdInvalidationBehavior InvalidationBehavior { get; }

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal']/interface[@name='AdDataModel']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/AdDataModel", DoNotGenerateAcw=true)]
	internal class IAdDataModelInvoker : global::Java.Lang.Object, IAdDataModel {
		/// <summary>
		/// Resolved when the type is first initialized; used only to check incoming handles in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/ads/internal/AdDataModel");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface, so method
		/// IDs come from the concrete class.
		/// </summary>
		IntPtr class_ref;

		public static IAdDataModel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.IAdDataModel> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor so a handle to an object that does not implement
		/// AdDataModel is rejected with an InvalidCastException naming both the actual Java class
		/// and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.AdDataModel"));
			return handle;
		}

		public IAdDataModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is turned into a global reference so
			// it outlives the current JNI frame, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Releases the global class reference and zeroes it, so a second Dispose does not delete
		/// it twice, then lets the base release the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdDataModelInvoker); }
		}

		static Delegate cb_getDetectionStrings;
		static Delegate GetGetDetectionStringsHandler ()
		{
			if (cb_getDetectionStrings == null)
				cb_getDetectionStrings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetectionStrings);
			return cb_getDetectionStrings;
		}

		static IntPtr n_GetDetectionStrings (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.IAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.IAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection to a new local JNI handle that Java receives as the
			// return value.
			return JavaCollection<string>.ToLocalJniHandle (__this.DetectionStrings);
		}

		/// <summary>
		/// Instance field rather than static, because IDs are looked up on this wrapper's own
		/// class_ref.
		/// </summary>
		IntPtr id_getDetectionStrings;
		public unsafe global::System.Collections.Generic.ICollection<string> DetectionStrings {
			get {
				if (id_getDetectionStrings == IntPtr.Zero)
					id_getDetectionStrings = JNIEnv.GetMethodID (class_ref, "getDetectionStrings", "()Ljava/util/Collection;");
				// The Java call returns a local reference; TransferLocalRef hands it to the
				// collection wrapper, which then owns it.
				return JavaCollection<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDetectionStrings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInvalidationBehavior;
		static Delegate GetGetInvalidationBehaviorHandler ()
		{
			if (cb_getInvalidationBehavior == null)
				cb_getInvalidationBehavior = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvalidationBehavior);
			return cb_getInvalidationBehavior;
		}

		static IntPtr n_GetInvalidationBehavior (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Internal.IAdDataModel __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.IAdDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed behavior object to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.InvalidationBehavior);
		}

		IntPtr id_getInvalidationBehavior;
		public unsafe global::Xamarin.Facebook.Internal.AdInvalidationBehavior InvalidationBehavior {
			get {
				if (id_getInvalidationBehavior == IntPtr.Zero)
					id_getInvalidationBehavior = JNIEnv.GetMethodID (class_ref, "getInvalidationBehavior", "()Lcom/facebook/ads/internal/AdInvalidationBehavior;");
				// Wraps the returned Java object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AdInvalidationBehavior> (JNIEnv.CallObjectMethod (Handle, id_getInvalidationBehavior), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
