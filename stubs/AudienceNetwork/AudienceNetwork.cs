// Plain stand-in of the ads SDK's Java side (an ad service: not rebuilt). Its classes exist with
// the superclasses and interfaces the binding declares; objects keep their constructor arguments
// and fields; there is no ad server here, so every request ends in onError (no fill). Every other
// method answers its return type's plain default.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace AudienceNetwork {
	/// <summary>
	/// Defines the ad SDK's Java classes in JavaWorld, and the installed flag keeps repeated calls
	/// from defining them twice. Ad handlers keep their impression helper and data model as fields.
	/// trySendImpression asks the helper before calling sendImpression and then
	/// afterImpressionSent. executeAsync and loadAd never fetch an ad: unlike the real SDK, which
	/// requests one from its server, they hand an AdError reading No fill to the onError of the
	/// last constructor argument.
	/// </summary>
	public static class JavaSide {
		const string Ads = "com/facebook/ads/";
		const string Internal = "com/facebook/ads/internal/";
		const string Action = "com/facebook/ads/internal/action/";
		const string FbInternal = "com/facebook/internal/";
		static bool installed;

		// Loads the Java side into the runtime, as the host does before the binding is used.
		public static void Install ()
		{
			if (installed)
				return;
			installed = true;
			JavaWorld.Define (Ads + "AdError")
				.Method ("<init>", "(Ljava/lang/String;)V", (self, a) => default)
				.Method ("toString", "()Ljava/lang/String;", (self, a) => new JValue (JavaWorld.NewString ("AdError: " + JavaWorld.GetString (JavaWorld.Get (self).ConstructorArguments [0].l))));
			JavaWorld.Define (Ads + "AdSize");
			JavaWorld.DefineEnum (Internal + "AdType");

			JavaWorld.Define (Internal + "AdDataModel", null);
			JavaWorld.Define (Internal + "HtmlAdDataModel", "java/lang/Object", Internal + "AdDataModel");
			JavaWorld.Define (Internal + "NativeAdDataModel");

			JavaWorld.Define (Internal + "AdHandler$ImpressionHelper", null);
			Handler (JavaWorld.Define (Internal + "AdHandler"), "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V", 0)
				.Method ("setAdDataModel", "(Lcom/facebook/ads/internal/AdDataModel;)V", SetModel)
				.Method ("getAdDataModel", "()Lcom/facebook/ads/internal/AdDataModel;", (self, a) => JavaWorld.Get (self).Fields.GetValueOrDefault ("adDataModel"))
				.Method ("trySendImpression", "()V", TrySendImpression);
			Handler (JavaWorld.Define (Internal + "HtmlAdHandler", Internal + "AdHandler"), "(Landroid/webkit/WebView;Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLandroid/content/Context;)V", 1)
				.Method ("setAdDataModel", "(Lcom/facebook/ads/internal/HtmlAdDataModel;)V", SetModel);
			Handler (JavaWorld.Define (Internal + "NativeAdHandler", Internal + "AdHandler"), "(Lcom/facebook/ads/internal/AdHandler$ImpressionHelper;JLcom/facebook/ads/internal/NativeAdDataModel;Landroid/content/Context;)V", 0);

			JavaWorld.Define (Internal + "AdRequest$Callback", null);
			JavaWorld.Define (Internal + "AdRequest$AdRequestResponse");
			JavaWorld.Define (Internal + "AdRequest")
				.Method ("executeAsync", "()Landroid/os/AsyncTask;", (self, a) => NoFill (self));
			JavaWorld.Define (Internal + "AdRequestController")
				.Method ("loadAd", "()V", (self, a) => NoFill (self));
			JavaWorld.Define (Internal + "AdRequestController$ScreenStateReceiver", "android/content/BroadcastReceiver");
			JavaWorld.Define (Internal + "AdResponse");

			JavaWorld.DefineEnum (Internal + "AdInvalidationBehavior", "INSTALLED", "NOT_INSTALLED", "NONE")
				.Method ("fromString", "(Ljava/lang/String;)Lcom/facebook/ads/internal/AdInvalidationBehavior;", FromString);
			JavaWorld.Define (Internal + "AdInvalidationUtils");

			JavaWorld.Define (Internal + "AdAnalogData");
			JavaWorld.Define (Internal + "AdAnalogData$AdSensorEventListener", "java/lang/Object", "android/hardware/SensorEventListener");
			JavaWorld.Define (Internal + "AdClientEvent");
			JavaWorld.Define (Internal + "AdClientEventManager");
			JavaWorld.Define (Internal + "AdSdkVersion");
			JavaWorld.Define (Internal + "AdUtilities");
			JavaWorld.Define (Internal + "AdUtilities$Fb4aData");
			JavaWorld.Define (Internal + "AdvertisingIdInfo");
			JavaWorld.Define (Internal + "AdWebViewInterface");
			JavaWorld.Define (Internal + "AdWebViewUtils");

			JavaWorld.Define (Action + "AdAction");
			JavaWorld.Define (Action + "AdActionFactory");
			JavaWorld.Define (Action + "AppAdAction", Action + "AdAction");
			JavaWorld.Define (Action + "LinkAdAction", Action + "AdAction");
			JavaWorld.Define (Action + "VideoAppAdAction", Action + "AppAdAction");

			JavaWorld.Define (FbInternal + "AnalyticsEvents");
			JavaWorld.Define (FbInternal + "ImageRequest");
			JavaWorld.Define (FbInternal + "ImageDownloader");
			JavaWorld.Define (FbInternal + "ImageDownloader$CacheReadWorkItem", "java/lang/Object", "java/lang/Runnable");
			JavaWorld.Define (FbInternal + "ImageDownloader$DownloadImageWorkItem", "java/lang/Object", "java/lang/Runnable");
			JavaWorld.Define (FbInternal + "ImageDownloader$DownloaderContext");
			JavaWorld.Define (FbInternal + "ImageDownloader$RequestKey");
		}

		// An ad handler keeps its impression helper, the constructor argument at helperIndex.
		static JavaClass Handler (JavaClass c, string signature, int helperIndex)
		{
			return c.Method ("<init>", signature, (self, a) => {
				JavaWorld.Get (self).Fields ["impressionHelper"] = a [helperIndex];
				return default;
			});
		}

		static JValue SetModel (IntPtr self, JValue[] a)
		{
			JavaWorld.Get (self).Fields ["adDataModel"] = a [0];
			return default;
		}

		static JValue TrySendImpression (IntPtr self, JValue[] a)
		{
			IntPtr helper = JavaWorld.Get (self).Fields.GetValueOrDefault ("impressionHelper").l;
			if (helper == IntPtr.Zero || !Call (helper, "shouldSendImpression", "()Z").z)
				return default;
			Call (self, "sendImpression", "()V");
			Call (helper, "afterImpressionSent", "()V");
			return default;
		}

		// No ad server here: the request's callback (its last constructor argument) gets onError.
		static JValue NoFill (IntPtr self)
		{
			IntPtr callback = JavaWorld.Get (self).ConstructorArguments.Last ().l;
			IntPtr error = JavaWorld.New (Ads + "AdError", "(Ljava/lang/String;)V", new JValue (JavaWorld.NewString ("No fill")));
			if (callback != IntPtr.Zero)
				Call (callback, "onError", "(Lcom/facebook/ads/AdError;)V", new JValue (error));
			return default;
		}

		static JValue FromString (IntPtr self, JValue[] a)
		{
			string text = JavaWorld.GetString (a [0].l);
			var c = JavaWorld.FindClass (Internal + "AdInvalidationBehavior");
			return c.StaticFields.FirstOrDefault (f => string.Equals (f.Key, text, StringComparison.OrdinalIgnoreCase)).Value;
		}

		static JValue Call (IntPtr target, string name, string signature, params JValue[] args)
		{
			IntPtr method = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (target), name, signature);
			switch (signature [signature.Length - 1]) {
			case 'Z': return new JValue (JNIEnv.CallBooleanMethod (target, method, args));
			default: JNIEnv.CallVoidMethod (target, method, args); return default;
			}
		}
	}
}
