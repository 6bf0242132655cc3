/*
 * Exercises the ads SDK binding in both directions. Calls from C# into Java are read back from
 * JavaWorld.Calls, where each call keeps its class, its method and its arguments as text: strings
 * quoted, numbers and booleans bare, objects by their ToString. Calls from Java into C# are made
 * through JNIEnv on managed subclasses that override binding members. The constructor installs the
 * Java side, creates a Context and then clears the call log, so each test sees only its own calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Xamarin.Facebook.Ads;
using Xamarin.Facebook.Internal;
using Xamarin.Facebook.Internal.Action;
using Xunit;

namespace PincheClima.Tests {
	// The binding's jobs, through its own classes, on the runtime and the ads SDK's Java-side stand-ins.
	public class BindingTests {
		readonly Context context;

		public BindingTests ()
		{
			AudienceNetwork.JavaSide.Install ();
			context = new Context ();
			JavaWorld.Calls.Clear ();
		}

		static T FromJava<T> (string className) where T : class, IJavaObject
		{
			// TransferLocalRef gives the wrapper the new local reference, which it deletes once it
			// holds its own, so the handle from New is not used again.
			return Java.Lang.Object.GetObject<T> (JavaWorld.New (className), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Picks the most recent call with that method name; Last throws if there is none.
		/// </summary>
		static JavaCall Called (string method) => JavaWorld.Calls.Last (c => c.Method == method);

		// What Java does: a virtual call on the object.
		static IntPtr JavaCalls (IJavaObject target, string name, string signature, params JValue[] args)
		{
			// The method is looked up on the object's runtime class, so a managed override is
			// reached just as Java virtual dispatch would reach it; the returned local reference
			// is the caller's to convert or ignore.
			return JNIEnv.CallObjectMethod (target.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (target.Handle), name, signature), args);
		}

		class Callback : Java.Lang.Object, AdRequest.ICallback {
			public List<AdError> Errors = new List<AdError> ();
			public void OnCompleted (AdResponse response) { }
			public void OnError (AdError error) => Errors.Add (error);
		}

		class Helper : Java.Lang.Object, AdHandler.IImpressionHelper {
			public bool Send;
			public int After;
			public bool ShouldSendImpression () => Send;
			public void AfterImpressionSent () => After++;
		}

		class Handler : AdHandler {
			public int Sent;
			public Handler (IImpressionHelper helper) : base (helper, 1000, null) { }
			protected override void SendImpression () => Sent++;
			/// <summary>
			/// Exposes the protected ImpressionHelper so the test can check that it is the helper
			/// given to the constructor.
			/// </summary>
			public IImpressionHelper Helper => ImpressionHelper;
		}

		class WebInterface : AdWebViewInterface {
			public string Alerted;
			public override string AnalogInfo => "analog";
			public override void Alert (string p0) => Alerted = p0;
		}

		class Action : AdAction {
			public IDictionary<string, string> Executed;
			public override void Execute (IDictionary<string, string> p0) => Executed = p0;
		}

		[Fact]
		public void JavaObjectsReachCSharpAsTheirWrapperTypes ()
		{
			Assert.IsType<AdRequest.AdRequestResponse> (FromJava<Java.Lang.Object> ("com/facebook/ads/internal/AdRequest$AdRequestResponse"));
			Assert.IsType<HtmlAdHandler> (FromJava<AdHandler> ("com/facebook/ads/internal/HtmlAdHandler"));
			Assert.IsType<VideoAppAdAction> (FromJava<AdAction> ("com/facebook/ads/internal/action/VideoAppAdAction"));
			// Abstract classes and interfaces with no mapped subclass come back through their invokers.
			Assert.Equal ("AdHandlerInvoker", FromJava<AdHandler> ("com/facebook/ads/internal/AdHandler").GetType ().Name);
			var model = FromJava<IAdDataModel> ("com/facebook/ads/internal/HtmlAdDataModel");
			Assert.IsType<HtmlAdDataModel> (model);
			// DoNotTransfer is used because model still owns this handle; the same managed
			// instance must come back, not a new wrapper.
			Assert.Same (model, Java.Lang.Object.GetObject<HtmlAdDataModel> (model.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void AdRequestsAnswerTheManagedCallbackWithAnAdError ()
		{
			var callback = new Callback ();
			new AdRequest (context, "placement", null, null, false, callback).ExecuteAsync ();
			var init = JavaWorld.Calls.First (c => c.Class == "com/facebook/ads/internal/AdRequest").Arguments;
			// Constructor arguments 1, 4 and 5 are the placement, the boolean and the callback.
			Assert.Equal (("\"placement\"", "false", callback.ToString ()), (init [1], init [4], init [5]));
			new AdRequestController (context, "placement", null, true, null, callback).LoadAd ();
			// ExecuteAsync has already reported one error by the time it returns, and LoadAd
			// reports the second.
			Assert.Equal (2, callback.Errors.Count);
			Assert.Equal ("AdError: No fill", callback.Errors [1].ToString ());
		}

		[Fact]
		public void JavaReachesTheManagedImpressionOverridesOnlyWhenTheHelperSaysSo ()
		{
			var helper = new Helper ();
			var handler = new Handler (helper);
			handler.TrySendImpression ();
			// With Send false, Java skips both the override and AfterImpressionSent; once it is
			// true, each runs exactly once.
			Assert.Equal ((0, 0), (handler.Sent, helper.After));
			helper.Send = true;
			handler.TrySendImpression ();
			Assert.Equal ((1, 1), (handler.Sent, helper.After));
			Assert.Same (helper, handler.Helper);
		}

		[Fact]
		public void AnHtmlAdDataModelSetOnAHandlerIsReadBack ()
		{
			var model = FromJava<HtmlAdDataModel> ("com/facebook/ads/internal/HtmlAdDataModel");
			var handler = FromJava<HtmlAdHandler> ("com/facebook/ads/internal/HtmlAdHandler");
			handler.SetAdDataModel (model);
			Assert.Same (model, handler.AdDataModel);
			Assert.Null (model.Markup);
		}

		[Fact]
		public void InvalidationBehaviorsComeBackAsTheSameWrappers ()
		{
			var installed = AdInvalidationBehavior.Installed;
			Assert.Same (installed, AdInvalidationBehavior.Installed);
			Assert.Equal (new [] { installed, AdInvalidationBehavior.NotInstalled, AdInvalidationBehavior.None }, AdInvalidationBehavior.Values ());
			Assert.Same (installed, AdInvalidationBehavior.ValueOf ("INSTALLED"));
			Assert.Same (AdInvalidationBehavior.NotInstalled, AdInvalidationBehavior.FromString ("not_installed"));
			// ValueOf matches constant names exactly, so the lowercase name throws, while
			// FromString accepts the lowercase form.
			Assert.Throws<Java.Lang.Exception> (() => AdInvalidationBehavior.ValueOf ("installed"));
			var model = FromJava<HtmlAdDataModel> ("com/facebook/ads/internal/HtmlAdDataModel");
			Assert.False (AdInvalidationUtils.ShouldInvalidate (context, model));
			// The call is made as (context, model), so the model's text is argument 1.
			Assert.Equal (model.ToString (), Called ("shouldInvalidate").Arguments [1]);
		}

		[Fact]
		public void StringsCrossBothWays ()
		{
			var web = new WebInterface ();
			JavaCalls (web, "alert", "(Ljava/lang/String;)V", new JValue (JNIEnv.NewString ("hola")));
			Assert.Equal ("hola", web.Alerted);
			// The returned string's local reference is converted and then released by
			// TransferLocalRef.
			Assert.Equal ("analog", JNIEnv.GetString (JavaCalls (web, "getAnalogInfo", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef));
			new AdRequestController (context, "p", null, false, null, null).ScheduleRefresh ("ahora");
			Assert.Equal (new [] { "\"ahora\"" }, Called ("scheduleRefresh").Arguments);
		}

		[Fact]
		public void AdClickActionsCarryTheirMapsBothWays ()
		{
			var uri = Android.Net.Uri.Parse ("fbad://click");
			Assert.Null (AdActionFactory.GetAdAction (context, uri));
			new LinkAdAction (context, uri).Execute (new Dictionary<string, string> { { "a", "1" } });
			// A C# dictionary reaches Java as a Map, recorded as {"a"="1"}.
			Assert.Equal (new [] { "{\"a\"=\"1\"}" }, Called ("execute").Arguments);
			var action = new Action ();
			// ToLocalJniHandle builds a Java map from the dictionary, which Java then passes to
			// the managed Execute override.
			JavaCalls (action, "execute", "(Ljava/util/Map;)V", new JValue (JavaDictionary<string, string>.ToLocalJniHandle (new Dictionary<string, string> { { "b", "2" } })));
			Assert.Equal ("2", action.Executed ["b"]);
		}

		[Fact]
		public void WebViewGlueHandsItsPartsToJava ()
		{
			var web = new WebInterface ();
			AdWebViewUtils.Config (new Android.Webkit.WebView (context), new Android.Webkit.WebViewClient (), web);
			Assert.Equal (web.ToString (), Called ("config").Arguments [2]);
			Assert.Null (AdWebViewUtils.GetUserAgentString (context));
		}

		[Fact]
		public void ClientEventsAndAnalyticsDataReachJava ()
		{
			var clientEvent = new AdClientEvent ("click", new Dictionary<string, Java.Lang.Object> { { "where", context } }, 3);
			// The constructor records the name, the map and the number 3 in that order; the map
			// holds the Java Context, shown by its ToString.
			Assert.Equal (new [] { "\"click\"", "{\"where\"=" + context + "}", "3" }, Called ("<init>").Arguments);
			AdClientEventManager.AddClientEvent (clientEvent);
			Assert.Equal (clientEvent.ToString (), Called ("addClientEvent").Arguments [0]);
			var error = new Java.Lang.Exception ("boom");
			AdClientEvent.NewErrorEvent (error);
			// An exception created from C# reaches Java by its handle, so the argument is compared
			// with JavaWorld's description of that handle.
			Assert.Equal (JavaWorld.Describe (error.Handle), Called ("newErrorEvent").Arguments [0]);
			Assert.Null (AdAnalogData.AnalogInfo);
		}

		[Fact]
		public void ImageDownloadsAndTheAdvertisingIdPassTheirRequests ()
		{
			var request = FromJava<ImageRequest> ("com/facebook/internal/ImageRequest");
			ImageDownloader.DownloadAsync (request);
			ImageDownloader.PrioritizeRequest (request);
			Assert.False (ImageDownloader.CancelRequest (request));
			// After the first recorded call, each call must have exactly one argument, and
			// Distinct must leave only the request's text.
			var passed = JavaWorld.Calls.Skip (1).Select (c => c.Arguments.Single ()).ToList ();
			Assert.Equal (new [] { request.ToString () }, passed.Distinct ());
			var data = FromJava<AdUtilities.Fb4aData> ("com/facebook/ads/internal/AdUtilities$Fb4aData");
			Assert.Null (AdvertisingIdInfo.GetAdvertisingIdInfo (context, data));
			Assert.Equal (data.ToString (), Called ("getAdvertisingIdInfo").Arguments [1]);
		}

		[Fact]
		public void TheSdkVersionIsCreatedOnItsJavaClass ()
		{
			new AdSdkVersion ();
			// The constructor call is recorded on the SDK's own Java class.
			Assert.Equal ("com/facebook/ads/internal/AdSdkVersion", Called ("<init>").Class);
			Assert.Equal ("3.17.2", AdSdkVersion.Build);
		}
	}
}
