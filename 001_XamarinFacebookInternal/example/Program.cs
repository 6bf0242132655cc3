// The binding's one short example. It plays the host (loads the ads SDK's Java-side stand-in),
// uses the binding as an app would, and prints what came back and what reached the Java side.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Xamarin.Facebook.Internal;
using Xamarin.Facebook.Internal.Action;

// Drives each area of the binding once, in order, from one shared Context, and prints what each
// call returned. Install runs first because the binding's classes look up their Java classes by
// name, and those names resolve against the classes Install defines. Java objects that the app
// cannot build itself, such as data models, image requests and Fb4aData, come from FromJava.
// FromJava creates the Java instance and lets the new wrapper take over its local reference.
// JavaWorld.Calls is printed last, so it lists the calls made by all the sections above.
AudienceNetwork.JavaSide.Install ();
var context = new Context ();

// What the SDK makes itself, handed over as a Java object of its class.
T FromJava<T> (string className) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (JavaWorld.New (className), JniHandleOwnership.TransferLocalRef);

Console.WriteLine ("Ad requests:");
var callback = new PrintingCallback ();
// The callback goes last in both constructors. The Java side here reports no fill to a request's
// last constructor argument, so each of the two loads ends in PrintingCallback.OnError rather than
// OnCompleted.
new AdRequest (context, "example-placement", null, null, false, callback).ExecuteAsync ();
var controller = new AdRequestController (context, "example-placement", null, false, null, callback);
controller.LoadAd ();
controller.ScheduleRefresh ("example-refresh");

Console.WriteLine ("Ad handlers and impressions:");
// ShouldSendImpression answers true, so TrySendImpression goes on to the handler's sendImpression
// and then the helper's afterImpressionSent. That prints SendImpression ran before
// AfterImpressionSent ran; a helper answering false would stop both.
var handler = new PrintingHandler (new PrintingImpressionHelper (), 1000, context);
handler.TrySendImpression ();

Console.WriteLine ("HTML ad data models:");
// The setter stores the model in the handler's adDataModel field and the getter returns that
// field, so the read-back line names the type of what was set.
var model = FromJava<HtmlAdDataModel> ("com/facebook/ads/internal/HtmlAdDataModel");
handler.AdDataModel = model;
Console.WriteLine ("  AdDataModel read back: " + handler.AdDataModel.GetType ().Name + ", same object: " + (handler.AdDataModel == model));

Console.WriteLine ("Invalidation:");
// The cast picks string.Join's object-array overload, so each constant is joined through its
// ToString.
Console.WriteLine ("  Values: " + string.Join (", ", (object[]) AdInvalidationBehavior.Values ()));
Console.WriteLine ("  ValueOf (\"NONE\") is None: " + (AdInvalidationBehavior.ValueOf ("NONE") == AdInvalidationBehavior.None));
// FromString compares constant names ignoring case, so "installed" yields INSTALLED; a name with
// no match gives a null result.
Console.WriteLine ("  FromString (\"installed\"): " + AdInvalidationBehavior.FromString ("installed"));
Console.WriteLine ("  ShouldInvalidate: " + AdInvalidationUtils.ShouldInvalidate (context, model));

Console.WriteLine ("Ad click actions:");
var uri = Android.Net.Uri.Parse ("fbad://example");
// GetAdAction may return null; the ?. and ?? pair prints "null" instead of throwing.
Console.WriteLine ("  GetAdAction: " + (AdActionFactory.GetAdAction (context, uri)?.ToString () ?? "null"));
new LinkAdAction (context, uri).Execute (new Dictionary<string, string> { { "key", "value" } });

Console.WriteLine ("Web view glue:");
AdWebViewUtils.Config (new Android.Webkit.WebView (context), new Android.Webkit.WebViewClient (), new AdWebViewInterface ());
Console.WriteLine ("  UserAgentString: " + (AdWebViewUtils.GetUserAgentString (context) ?? "null"));

Console.WriteLine ("Client events and analytics data:");
// Event data values are Java objects, so the Context itself can go in as a value.
AdClientEventManager.AddClientEvent (new AdClientEvent ("example-event", new Dictionary<string, Java.Lang.Object> { { "context", context } }, 1));
AdClientEventManager.AddClientEvent (AdClientEvent.NewErrorEvent (new Java.Lang.Exception ("example error")));
Console.WriteLine ("  DumpClientEventToJson: " + (AdClientEventManager.DumpClientEventToJson () ?? "null"));
AdAnalogData.StartUpdate (context);
// AnalogInfo may still be null after StartUpdate, hence the check before reading Count.
Console.WriteLine ("  AnalogInfo: " + (AdAnalogData.AnalogInfo == null ? "null" : AdAnalogData.AnalogInfo.Count + " entries"));

Console.WriteLine ("Image downloads:");
var request = FromJava<ImageRequest> ("com/facebook/internal/ImageRequest");
ImageDownloader.DownloadAsync (request);
ImageDownloader.PrioritizeRequest (request);
Console.WriteLine ("  CancelRequest: " + ImageDownloader.CancelRequest (request));

Console.WriteLine ("Advertising id:");
var info = AdvertisingIdInfo.GetAdvertisingIdInfo (context, FromJava<AdUtilities.Fb4aData> ("com/facebook/ads/internal/AdUtilities$Fb4aData"));
// A null info prints "null" rather than throwing on Id.
Console.WriteLine ("  AdvertisingIdInfo: " + (info?.Id ?? "null"));

Console.WriteLine ("SDK version: " + AdSdkVersion.Build);

Console.WriteLine ("Calls that reached the Java side:");
foreach (var call in JavaWorld.Calls)
	Console.WriteLine ("  " + call);

/// <summary>
/// Deriving from Java.Lang.Object gives the callback a Java peer, so it can be passed where the
/// Java side expects an AdRequest$Callback.
/// </summary>
class PrintingCallback : Java.Lang.Object, AdRequest.ICallback {
	public void OnCompleted (AdResponse response) => Console.WriteLine ("  OnCompleted: " + response);
	public void OnError (Xamarin.Facebook.Ads.AdError error) => Console.WriteLine ("  OnError: " + error);
}

class PrintingImpressionHelper : Java.Lang.Object, AdHandler.IImpressionHelper {
	public bool ShouldSendImpression () => true;
	public void AfterImpressionSent () => Console.WriteLine ("  AfterImpressionSent ran");
}

class PrintingHandler : AdHandler {
	public PrintingHandler (IImpressionHelper helper, long delay, Context context) : base (helper, delay, context) { }
	/// <summary>
	/// Runs when the Java side's trySendImpression calls sendImpression on this handler, between
	/// the helper's ShouldSendImpression and AfterImpressionSent.
	/// </summary>
	protected override void SendImpression () => Console.WriteLine ("  SendImpression ran");
}
