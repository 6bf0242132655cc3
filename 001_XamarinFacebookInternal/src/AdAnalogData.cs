/*
 * Wraps a Java class so C# code can read a static map of values, start an update with an Android
 * Context, and use a nested sensor listener whose Java callbacks reach overridable C# methods.
 * Every Java member is reached through JNI. The class reference is looked up once through
 * class_ref, and each method ID is fetched on first use, kept in a static field and reused.
 * Callbacks run the other way: Java invokes a registered native entry point, the n_ method finds
 * the C# peer object and calls its virtual method, and by default that method calls back into the
 * Java implementation. Objects built from C# get their Java instance in the constructor, before
 * any instance member is used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
    [Register ("com/facebook/ads/internal/AdAnalogData", DoNotGenerateAcw = true)]
    public class AdAnalogData : Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class reference that JNIEnv.FindClass fills in on the first read of
        /// class_ref; it stays zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_getAnalogInfo;
        static IntPtr id_startUpdate_Landroid_content_Context_;

        /// <summary>
        /// Performs the lookup only while java_class_handle is still zero and returns the cached
        /// reference afterwards; every method-ID lookup below goes through this.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/ads/internal/AdAnalogData", ref java_class_handle);
            }
        }

        /// <summary>
        /// The runtime compares GetType() with ThresholdType to tell an instance of exactly this
        /// binding from a C# subclass; ThresholdClass is the Java class used for non-virtual calls
        /// in the subclass case.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (AdAnalogData); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given JNI reference.
        /// </summary>
        protected AdAnalogData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public AdAnalogData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the runtime created this C# object for an existing
            // Java instance, so a second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // For a C# subclass, the Java instance is created from the subclass's own Java
            // counterpart so that Java calls to overridden methods come back to C#; creating the
            // base Java class instead would bypass those overrides.
            if (GetType () != typeof (AdAnalogData)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            // The constructor ID is looked up once; TransferLocalRef hands the local reference
            // returned by creation over to this wrapper.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }

        public static IDictionary<string, Java.Lang.Object> AnalogInfo {
            [Register ("getAnalogInfo", "()Ljava/util/Map;", "GetGetAnalogInfoHandler")]
            get {
                // Each read asks Java for the map again, and the result is wrapped as a
                // JavaDictionary over the returned Java Map, which takes ownership of the local
                // reference.
                if (id_getAnalogInfo == IntPtr.Zero)
                    id_getAnalogInfo = JNIEnv.GetStaticMethodID (class_ref, "getAnalogInfo", "()Ljava/util/Map;");
                return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_getAnalogInfo), JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("startUpdate", "(Landroid/content/Context;)V", "")]
        public static void StartUpdate (global::Android.Content.Context p0)
        {
            // The Context is passed by its JNI handle, and nothing is returned to C#.
            if (id_startUpdate_Landroid_content_Context_ == IntPtr.Zero)
                id_startUpdate_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "startUpdate", "(Landroid/content/Context;)V");
            JNIEnv.CallStaticVoidMethod (class_ref, id_startUpdate_Landroid_content_Context_, new JValue [] { new JValue (p0) });
        }

        /// <summary>
        /// Implements ISensorEventListener so an instance can be handed to Android sensor APIs;
        /// only the protected handle constructor is declared here.
        /// </summary>
        [Register ("com/facebook/ads/internal/AdAnalogData$AdSensorEventListener", DoNotGenerateAcw = true)]
        public class AdSensorEventListener : Java.Lang.Object, global::Android.Hardware.ISensorEventListener
        {
            internal static IntPtr java_class_handle;
            /// <summary>
            /// These delegates are the callback entry points; keeping them in static fields creates
            /// each one once and keeps it referenced while Java can still call it.
            /// </summary>
            static Delegate cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
            static IntPtr id_onAccuracyChanged_Landroid_hardware_Sensor_I;
            static Delegate cb_onSensorChanged_Landroid_hardware_SensorEvent_;
            static IntPtr id_onSensorChanged_Landroid_hardware_SensorEvent_;

            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/facebook/ads/internal/AdAnalogData$AdSensorEventListener", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (AdSensorEventListener); }
            }

            protected AdSensorEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Named in the Register attribute of OnAccuracyChanged, so the runtime calls it to get
            /// the native entry point when binding a C# subclass that overrides that method.
            /// </summary>
            static Delegate GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler ()
            {
                if (cb_onAccuracyChanged_Landroid_hardware_Sensor_I == null)
                    cb_onAccuracyChanged_Landroid_hardware_Sensor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAccuracyChanged_Landroid_hardware_Sensor_I);
                return cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
            }

            static void n_OnAccuracyChanged_Landroid_hardware_Sensor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
            {
                // DoNotTransfer is used because the JNI references passed in belong to the Java
                // caller, so the wrappers must not release them.
                AdSensorEventListener __this = Java.Lang.Object.GetObject<AdSensorEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Hardware.Sensor p0 = Java.Lang.Object.GetObject<global::Android.Hardware.Sensor> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Java passes the accuracy as a plain int; the cast keeps the numeric value, so a
                // value with no named SensorStatus member still converts without error.
                global::Android.Hardware.SensorStatus p1 = (global::Android.Hardware.SensorStatus) native_p1;
                __this.OnAccuracyChanged (p0, p1);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdAnalogData.AdSensorEventListener']/method[@name='onAccuracyChanged' and count(parameter)=2 and parameter[1][@type='android.hardware.Sensor'] and parameter[2][@type='int']]"
            [Register ("onAccuracyChanged", "(Landroid/hardware/Sensor;I)V", "GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler")]
            public virtual void OnAccuracyChanged (global::Android.Hardware.Sensor p0, [global::Android.Runtime.GeneratedEnum] global::Android.Hardware.SensorStatus p1)
            {
                // The method ID is cached for calls on an instance of exactly this type.
                if (id_onAccuracyChanged_Landroid_hardware_Sensor_I == IntPtr.Zero)
                    id_onAccuracyChanged_Landroid_hardware_Sensor_I = JNIEnv.GetMethodID (class_ref, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V");

                // An instance of exactly this type calls the Java method virtually; a C# subclass
                // calls the Java base implementation non-virtually, because a virtual call would
                // be routed back into its own override and loop.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onAccuracyChanged_Landroid_hardware_Sensor_I, new JValue [] { new JValue (p0), new JValue ((int) p1) });
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V"), new JValue [] { new JValue (p0), new JValue ((int) p1) });
            }

            /// <summary>
            /// Follows the same pattern for onSensorChanged: the delegate is built once from
            /// n_OnSensorChanged and then reused.
            /// </summary>
            static Delegate GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler ()
            {
                if (cb_onSensorChanged_Landroid_hardware_SensorEvent_ == null)
                    cb_onSensorChanged_Landroid_hardware_SensorEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSensorChanged_Landroid_hardware_SensorEvent_);
                return cb_onSensorChanged_Landroid_hardware_SensorEvent_;
            }

            /// <summary>
            /// Java calls this entry point for onSensorChanged; it finds the C# peer and the event
            /// wrapper, then dispatches to the virtual method so that a subclass override runs.
            /// </summary>
            static void n_OnSensorChanged_Landroid_hardware_SensorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                AdSensorEventListener __this = Java.Lang.Object.GetObject<AdSensorEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Hardware.SensorEvent p0 = Java.Lang.Object.GetObject<global::Android.Hardware.SensorEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnSensorChanged (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdAnalogData.AdSensorEventListener']/method[@name='onSensorChanged' and count(parameter)=1 and parameter[1][@type='android.hardware.SensorEvent']]"
            [Register ("onSensorChanged", "(Landroid/hardware/SensorEvent;)V", "GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler")]
            public virtual void OnSensorChanged (global::Android.Hardware.SensorEvent p0)
            {
                if (id_onSensorChanged_Landroid_hardware_SensorEvent_ == IntPtr.Zero)
                    id_onSensorChanged_Landroid_hardware_SensorEvent_ = JNIEnv.GetMethodID (class_ref, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V");

                // Makes the same virtual or non-virtual choice as OnAccuracyChanged; in the
                // subclass case the method ID is looked up on every call rather than cached.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onSensorChanged_Landroid_hardware_SensorEvent_, new JValue [] { new JValue (p0) });
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V"), new JValue [] { new JValue (p0) });
            }

        }
    }
}
