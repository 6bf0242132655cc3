/*
 * Gives C# access to a Java class whose static methods take in events and return a JSON string.
 * Callers build an AdClientEvent, pass it to AddClientEvent, and later call DumpClientEventToJson
 * to get the string. Any state linking those two calls lives on the Java side; this wrapper keeps
 * only the cached class reference and method IDs. Both methods are static, so no instance has to
 * be constructed to use them.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
    [Register ("com/facebook/ads/internal/AdClientEventManager", DoNotGenerateAcw = true)]
    public class AdClientEventManager : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_addClientEvent_Lcom_facebook_ads_internal_AdClientEvent_;
        static IntPtr id_dumpClientEventToJson;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/ads/internal/AdClientEventManager", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (AdClientEventManager); }
        }

        protected AdClientEventManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public AdClientEventManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the runtime made this object for an existing Java
            // instance, so no new Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // A C# subclass gets a Java instance of its own counterpart so that overrides stay
            // reachable from Java.
            if (GetType () != typeof (AdClientEventManager)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal']/class[@name='AdClientEventManager']/method[@name='addClientEvent' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.AdClientEvent']]"
        [Register ("addClientEvent", "(Lcom/facebook/ads/internal/AdClientEvent;)V", "")]
        public static void AddClientEvent (global::Xamarin.Facebook.Internal.AdClientEvent p0)
        {
            // The event is passed by its Java handle, which works because an AdClientEvent always
            // wraps a Java instance.
            if (id_addClientEvent_Lcom_facebook_ads_internal_AdClientEvent_ == IntPtr.Zero)
                id_addClientEvent_Lcom_facebook_ads_internal_AdClientEvent_ = JNIEnv.GetStaticMethodID (class_ref, "addClientEvent", "(Lcom/facebook/ads/internal/AdClientEvent;)V");
            JNIEnv.CallStaticVoidMethod (class_ref, id_addClientEvent_Lcom_facebook_ads_internal_AdClientEvent_, new JValue [] { new JValue (p0) });
        }

        [Register ("dumpClientEventToJson", "()Ljava/lang/String;", "")]
        public static string DumpClientEventToJson ()
        {
            // The ID is cached after the first call; GetString converts the returned Java string
            // to a .NET string and, because of TransferLocalRef, releases the local reference.
            if (id_dumpClientEventToJson == IntPtr.Zero)
                id_dumpClientEventToJson = JNIEnv.GetStaticMethodID (class_ref, "dumpClientEventToJson", "()Ljava/lang/String;");
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_dumpClientEventToJson), JniHandleOwnership.TransferLocalRef);
        }

    }
}
