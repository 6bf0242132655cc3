/*
 * Wraps a Java event object built from a string, a map and an int, and lets C# read its JSON form
 * or build an error event from a Java exception. Construction converts the arguments to temporary
 * JNI references, creates the Java instance, then releases those references. ClientEventJson works
 * in both directions: a C# read calls the Java getter, and a Java call to the getter on a C#
 * subclass reaches the override through n_GetClientEventJson.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Json;

namespace Xamarin.Facebook.Internal
{
    [Register ("com/facebook/ads/internal/AdClientEvent", DoNotGenerateAcw = true)]
    public class AdClientEvent : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Ljava_lang_String_Ljava_util_Map_I;
        static Delegate cb_getClientEventJson;
        static IntPtr id_getClientEventJson;
        static IntPtr id_newErrorEvent_Ljava_lang_Exception_;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/ads/internal/AdClientEvent", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (AdClientEvent); }
        }

        protected AdClientEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;I)V", "")]
        public AdClientEvent (string p0, IDictionary<string, Java.Lang.Object> p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The string and the dictionary become local JNI references that live only for this
            // call; the finally block deletes both whether creation succeeds or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
            try {
                // One argument array feeds both creation steps, so the Java constructor sees
                // identical values in each.
                JValue[] __args = new JValue [] { new JValue (native_p0), new JValue (native_p1), new JValue (p2) };
                // A C# subclass is created from its own Java counterpart so that Java calls to its
                // overrides come back to C#.
                if (GetType () != typeof (AdClientEvent)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/Map;I)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/Map;I)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Ljava_util_Map_I == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_util_Map_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/Map;I)V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_Map_I, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_Map_I, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// This is the connector named in the getter's Register attribute; the delegate is made
        /// once and kept in cb_getClientEventJson.
        /// </summary>
        static Delegate GetGetClientEventJsonHandler ()
        {
            if (cb_getClientEventJson == null)
                cb_getClientEventJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientEventJson);
            return cb_getClientEventJson;
        }

        /// <summary>
        /// Runs when Java calls getClientEventJson on a C# subclass instance: it reads the C#
        /// property and gives Java a new local reference to the JSONObject, so the overriding
        /// getter's object is what Java callers receive.
        /// </summary>
        static IntPtr n_GetClientEventJson (IntPtr jnienv, IntPtr native__this)
        {
            AdClientEvent __this = Java.Lang.Object.GetObject<AdClientEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ClientEventJson);
        }

        public virtual JSONObject ClientEventJson {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdClientEvent']/method[@name='getClientEventJson' and count(parameter)=0]"
            [Register ("getClientEventJson", "()Lorg/json/JSONObject;", "GetGetClientEventJsonHandler")]
            get {
                if (id_getClientEventJson == IntPtr.Zero)
                    id_getClientEventJson = JNIEnv.GetMethodID (class_ref, "getClientEventJson", "()Lorg/json/JSONObject;");

                // An instance of exactly this type calls the Java getter virtually; a subclass
                // calls the Java implementation non-virtually so that reading the base property
                // does not re-enter the override.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getClientEventJson), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientEventJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("newErrorEvent", "(Ljava/lang/Exception;)Lcom/facebook/ads/internal/AdClientEvent;", "")]
        public static AdClientEvent NewErrorEvent (Java.Lang.Exception p0)
        {
            // This is a static factory on the Java side; the returned reference is wrapped as an
            // AdClientEvent, and the wrapper takes over its local reference.
            if (id_newErrorEvent_Ljava_lang_Exception_ == IntPtr.Zero)
                id_newErrorEvent_Ljava_lang_Exception_ = JNIEnv.GetStaticMethodID (class_ref, "newErrorEvent", "(Ljava/lang/Exception;)Lcom/facebook/ads/internal/AdClientEvent;");
            return Java.Lang.Object.GetObject<AdClientEvent> (JNIEnv.CallStaticObjectMethod (class_ref, id_newErrorEvent_Ljava_lang_Exception_, new JValue [] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
        }
    }
}
