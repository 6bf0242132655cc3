/*
 * Maps Java class names from nine packages to managed type names, so a managed Type can be found
 * for a given Java class. RegisterPackages hands TypeManager two arrays matched by position: the
 * package prefixes and one converter delegate for each prefix. Given a slash-separated Java name
 * such as bolts/Task, a converter builds its package's table on first use, caches it in that
 * package's static field, and passes it with the name to the shared Lookup helper. Lookup finds
 * the managed name in the table and resolves it with Type.GetType, returning null when either step
 * finds nothing.
 */
namespace Java.Interop {
    /// <summary>
    /// The converters are private, so the type manager reaches this class's lookup logic only
    /// through the delegates that RegisterPackages hands over.
    /// </summary>
    internal class __TypeRegistrations {
        /// <summary>
        /// Each of these nine fields caches one package's table and stays null until that package's
        /// converter first runs. Every entry has the form JavaName:ManagedName. JavaName uses
        /// slashes between package parts and $ before a nested class, and ManagedName uses dots for
        /// the namespace and / before a nested type.
        /// </summary>
        private static string[] package_bolts_mappings;
        private static string[] package_com_facebook_mappings;
        private static string[] package_com_facebook_ads_mappings;
        private static string[] package_com_facebook_ads_internal_mappings;
        private static string[] package_com_facebook_ads_internal_action_mappings;
        private static string[] package_com_facebook_android_mappings;
        private static string[] package_com_facebook_internal_mappings;
        private static string[] package_com_facebook_model_mappings;
        private static string[] package_com_facebook_widget_mappings;
        /// <summary>
        /// Creating an instance has no effect on any lookup, because all the mapping state is
        /// static.
        /// </summary>
        public __TypeRegistrations () { }
        /// <summary>
        /// Registers the nine converters with TypeManager but builds none of the tables, so the
        /// string arrays are allocated only when a converter first runs.
        /// </summary>
        public static void RegisterPackages()
        {
            // The two arrays are matched by position, so the package at index i is served by the
            // converter at index i. For example, index 2 holds com/facebook/ads and
            // lookup_com_facebook_ads_package. Adding, removing or reordering a package in one
            // array without the same change in the other pairs names with a table that holds no
            // entries for their package.
            TypeManager.RegisterPackages (
                new string[] {
                    "bolts",
                    "com/facebook",
                    "com/facebook/ads",
                    "com/facebook/ads/internal",
                    "com/facebook/ads/internal/action",
                    "com/facebook/android",
                    "com/facebook/internal",
                    "com/facebook/model",
                    "com/facebook/widget",
                },
                new System.Converter<string, System.Type>[] {
                    lookup_bolts_package,
                    lookup_com_facebook_package,
                    lookup_com_facebook_ads_package,
                    lookup_com_facebook_ads_internal_package,
                    lookup_com_facebook_ads_internal_action_package,
                    lookup_com_facebook_android_package,
                    lookup_com_facebook_internal_package,
                    lookup_com_facebook_model_package,
                    lookup_com_facebook_widget_package,
                });
        }
        /// <summary>
        /// Shared by all nine converters, it turns a Java name into a managed Type in two steps. It
        /// first finds the managed name in the given table, then resolves that name with
        /// Type.GetType. Either step can end in null, and the converter passes that null straight
        /// back to its caller.
        /// </summary>
        private static System.Type Lookup (string[] mappings, string javaType)
        {
            // mappings is one of the JavaName:ManagedName tables, and javaType is the
            // slash-separated Java name given to a converter. For example, bolts/Task has the
            // entry whose managed side is Xamarin.FacebookBolts.Task.
            string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
            // A null result means the table has no entry for this Java name. Returning here keeps
            // null away from Type.GetType, which throws ArgumentNullException on a null name.
            if (managedType == null)
                return null;
            // The single-argument Type.GetType returns null rather than throwing when no type
            // matches the name. A mapped name whose type cannot be found therefore also yields
            // null. The name carries no assembly, so the search covers the calling assembly and
            // the core library.
            return System.Type.GetType (managedType);
        }
        /// <summary>
        /// Converter for the bolts package, whose managed names use the Xamarin.FacebookBolts
        /// namespace rather than Xamarin.Facebook. Trace: klass bolts/AppLink$Target matches the
        /// entry bolts/AppLink$Target:Xamarin.FacebookBolts.AppLink/Target. Lookup then asks
        /// Type.GetType for Xamarin.FacebookBolts.AppLink/Target.
        /// </summary>
        private static System.Type lookup_bolts_package (string klass)
        {
            // The table is built on the first call and reused after that. Nothing synchronizes
            // this check, so two threads making a first call at once may each build an array.
            // Whichever assignment lands last is kept, and the contents are the same either way.
            if (package_bolts_mappings == null) {
                // These entries pair with the bolts prefix registered in RegisterPackages, so
                // every Java name here starts with bolts/. A nested class such as
                // Task$TaskCompletionSource needs its own entry next to its outer class.
                package_bolts_mappings = new string[] {
                    "bolts/AggregateException:Xamarin.FacebookBolts.AggregateException",
                    "bolts/AppLink:Xamarin.FacebookBolts.AppLink",
                    "bolts/AppLink$Target:Xamarin.FacebookBolts.AppLink/Target",
                    "bolts/AppLinkNavigation:Xamarin.FacebookBolts.AppLinkNavigation",
                    "bolts/AppLinkNavigation$NavigationResult:Xamarin.FacebookBolts.AppLinkNavigation/NavigationResult",
                    "bolts/AppLinks:Xamarin.FacebookBolts.AppLinks",
                    "bolts/Bolts:Xamarin.FacebookBolts.Bolts",
                    "bolts/Capture:Xamarin.FacebookBolts.Capture",
                    "bolts/MeasurementEvent:Xamarin.FacebookBolts.MeasurementEvent",
                    "bolts/Task:Xamarin.FacebookBolts.Task",
                    "bolts/Task$TaskCompletionSource:Xamarin.FacebookBolts.Task/TaskCompletionSource",
                    "bolts/WebViewAppLinkResolver:Xamarin.FacebookBolts.WebViewAppLinkResolver",
                };
            }
            return Lookup (package_bolts_mappings, klass);
        }
        /// <summary>
        /// Converter for the top-level com/facebook package, whose managed names sit in
        /// Xamarin.Facebook. Nested Java classes can be two levels deep, and each $ becomes a / in
        /// the managed name. For example,
        /// com/facebook/Session$AuthorizationRequest$AuthRequestSerializationProxyV1 maps to
        /// Xamarin.Facebook.Session/AuthorizationRequest/AuthRequestSerializationProxyV1.
        /// </summary>
        private static System.Type lookup_com_facebook_package (string klass)
        {
            if (package_com_facebook_mappings == null) {
                // Names from subpackages such as com/facebook/ads or com/facebook/widget do not
                // belong in this table. Each of those prefixes is registered separately in
                // RegisterPackages with a converter and table of its own.
                package_com_facebook_mappings = new string[] {
                    "com/facebook/AccessToken:Xamarin.Facebook.AccessToken",
                    "com/facebook/AccessToken$SerializationProxyV1:Xamarin.Facebook.AccessToken/SerializationProxyV1",
                    "com/facebook/AccessToken$SerializationProxyV2:Xamarin.Facebook.AccessToken/SerializationProxyV2",
                    "com/facebook/AccessTokenSource:Xamarin.Facebook.AccessTokenSource",
                    "com/facebook/AppEventsConstants:Xamarin.Facebook.AppEventsConstants",
                    "com/facebook/AppEventsLogger:Xamarin.Facebook.AppEventsLogger",
                    "com/facebook/AppEventsLogger$AccessTokenAppIdPair:Xamarin.Facebook.AppEventsLogger/AccessTokenAppIdPair",
                    "com/facebook/AppEventsLogger$AccessTokenAppIdPair$SerializationProxyV1:Xamarin.Facebook.AppEventsLogger/AccessTokenAppIdPair/SerializationProxyV1",
                    "com/facebook/AppEventsLogger$AppEvent:Xamarin.Facebook.AppEventsLogger/AppEvent",
                    "com/facebook/AppEventsLogger$AppEvent$SerializationProxyV1:Xamarin.Facebook.AppEventsLogger/AppEvent/SerializationProxyV1",
                    "com/facebook/AppEventsLogger$FlushBehavior:Xamarin.Facebook.AppEventsLogger/FlushBehavior",
                    "com/facebook/AppEventsLogger$FlushReason:Xamarin.Facebook.AppEventsLogger/FlushReason",
                    "com/facebook/AppEventsLogger$FlushResult:Xamarin.Facebook.AppEventsLogger/FlushResult",
                    "com/facebook/AppEventsLogger$FlushStatistics:Xamarin.Facebook.AppEventsLogger/FlushStatistics",
                    "com/facebook/AppEventsLogger$PersistedAppSessionInfo:Xamarin.Facebook.AppEventsLogger/PersistedAppSessionInfo",
                    "com/facebook/AppEventsLogger$PersistedEvents:Xamarin.Facebook.AppEventsLogger/PersistedEvents",
                    "com/facebook/AppEventsLogger$SessionEventsState:Xamarin.Facebook.AppEventsLogger/SessionEventsState",
                    "com/facebook/AppLinkData:Xamarin.Facebook.AppLinkData",
                    "com/facebook/BoltsMeasurementEventListener:Xamarin.Facebook.BoltsMeasurementEventListener",
                    "com/facebook/FacebookAppLinkResolver:Xamarin.Facebook.FacebookAppLinkResolver",
                    "com/facebook/FacebookAuthorizationException:Xamarin.Facebook.FacebookAuthorizationException",
                    "com/facebook/FacebookBroadcastReceiver:Xamarin.Facebook.FacebookBroadcastReceiver",
                    "com/facebook/FacebookDialogException:Xamarin.Facebook.FacebookDialogException",
                    "com/facebook/FacebookException:Xamarin.Facebook.FacebookException",
                    "com/facebook/FacebookGraphObjectException:Xamarin.Facebook.FacebookGraphObjectException",
                    "com/facebook/FacebookOperationCanceledException:Xamarin.Facebook.FacebookOperationCanceledException",
                    "com/facebook/FacebookRequestError:Xamarin.Facebook.FacebookRequestError",
                    "com/facebook/FacebookRequestError$Category:Xamarin.Facebook.FacebookRequestError/Category",
                    "com/facebook/FacebookRequestError$Range:Xamarin.Facebook.FacebookRequestError/Range",
                    "com/facebook/FacebookServiceException:Xamarin.Facebook.FacebookServiceException",
                    "com/facebook/HttpMethod:Xamarin.Facebook.HttpMethod",
                    "com/facebook/InsightsLogger:Xamarin.Facebook.InsightsLogger",
                    "com/facebook/LegacyHelper:Xamarin.Facebook.LegacyHelper",
                    "com/facebook/LoggingBehavior:Xamarin.Facebook.LoggingBehavior",
                    "com/facebook/LoginActivity:Xamarin.Facebook.LoginActivity",
                    "com/facebook/NativeAppCallAttachmentStore:Xamarin.Facebook.NativeAppCallAttachmentStore",
                    "com/facebook/NativeAppCallContentProvider:Xamarin.Facebook.NativeAppCallContentProvider",
                    "com/facebook/NonCachingTokenCachingStrategy:Xamarin.Facebook.NonCachingTokenCachingStrategy",
                    "com/facebook/Request:Xamarin.Facebook.Request",
                    "com/facebook/Request$Attachment:Xamarin.Facebook.Request/Attachment",
                    "com/facebook/Request$ParcelFileDescriptorWithMimeType:Xamarin.Facebook.Request/ParcelFileDescriptorWithMimeType",
                    "com/facebook/Request$Serializer:Xamarin.Facebook.Request/Serializer",
                    "com/facebook/RequestAsyncTask:Xamarin.Facebook.RequestAsyncTask",
                    "com/facebook/RequestBatch:Xamarin.Facebook.RequestBatch",
                    "com/facebook/Response:Xamarin.Facebook.Response",
                    "com/facebook/Response$PagingDirection:Xamarin.Facebook.Response/PagingDirection",
                    "com/facebook/Session:Xamarin.Facebook.Session",
                    "com/facebook/Session$AuthorizationRequest:Xamarin.Facebook.Session/AuthorizationRequest",
                    "com/facebook/Session$AuthorizationRequest$AuthRequestSerializationProxyV1:Xamarin.Facebook.Session/AuthorizationRequest/AuthRequestSerializationProxyV1",
                    "com/facebook/Session$AutoPublishAsyncTask:Xamarin.Facebook.Session/AutoPublishAsyncTask",
                    "com/facebook/Session$Builder:Xamarin.Facebook.Session/Builder",
                    "com/facebook/Session$NewPermissionsRequest:Xamarin.Facebook.Session/NewPermissionsRequest",
                    "com/facebook/Session$OpenRequest:Xamarin.Facebook.Session/OpenRequest",
                    "com/facebook/Session$PermissionsPair:Xamarin.Facebook.Session/PermissionsPair",
                    "com/facebook/Session$SerializationProxyV1:Xamarin.Facebook.Session/SerializationProxyV1",
                    "com/facebook/Session$SerializationProxyV2:Xamarin.Facebook.Session/SerializationProxyV2",
                    "com/facebook/Session$TokenRefreshRequest:Xamarin.Facebook.Session/TokenRefreshRequest",
                    "com/facebook/Session$TokenRefreshRequestHandler:Xamarin.Facebook.Session/TokenRefreshRequestHandler",
                    "com/facebook/SessionDefaultAudience:Xamarin.Facebook.SessionDefaultAudience",
                    "com/facebook/SessionLoginBehavior:Xamarin.Facebook.SessionLoginBehavior",
                    "com/facebook/SessionState:Xamarin.Facebook.SessionState",
                    "com/facebook/SessionState$Category:Xamarin.Facebook.SessionState/Category",
                    "com/facebook/Settings:Xamarin.Facebook.Settings",
                    "com/facebook/SharedPreferencesTokenCachingStrategy:Xamarin.Facebook.SharedPreferencesTokenCachingStrategy",
                    "com/facebook/TestSession:Xamarin.Facebook.TestSession",
                    "com/facebook/TestSession$Mode:Xamarin.Facebook.TestSession/Mode",
                    "com/facebook/TestSession$TestTokenCachingStrategy:Xamarin.Facebook.TestSession/TestTokenCachingStrategy",
                    "com/facebook/TokenCachingStrategy:Xamarin.Facebook.TokenCachingStrategy",
                    "com/facebook/UiLifecycleHelper:Xamarin.Facebook.UiLifecycleHelper",
                    "com/facebook/UiLifecycleHelper$ActiveSessionBroadcastReceiver:Xamarin.Facebook.UiLifecycleHelper/ActiveSessionBroadcastReceiver",
                };
            }
            return Lookup (package_com_facebook_mappings, klass);
        }
        /// <summary>
        /// Converter for com/facebook/ads, whose managed names use Xamarin.Facebook.Ads. For
        /// example, com/facebook/ads/NativeAd$Rating resolves through Lookup to
        /// Xamarin.Facebook.Ads.NativeAd/Rating, and a name absent from the table gives null.
        /// </summary>
        private static System.Type lookup_com_facebook_ads_package (string klass)
        {
            if (package_com_facebook_ads_mappings == null) {
                // Nested classes with the same simple name under different outer classes stay
                // distinct because the outer type is part of the managed name.
                // AdView$AdWebViewClient and InterstitialAdActivity$AdWebViewClient map to
                // AdView/AdWebViewClient and InterstitialAdActivity/AdWebViewClient.
                package_com_facebook_ads_mappings = new string[] {
                    "com/facebook/ads/AdError:Xamarin.Facebook.Ads.AdError",
                    "com/facebook/ads/AdSettings:Xamarin.Facebook.Ads.AdSettings",
                    "com/facebook/ads/AdSize:Xamarin.Facebook.Ads.AdSize",
                    "com/facebook/ads/AdView:Xamarin.Facebook.Ads.AdView",
                    "com/facebook/ads/AdView$AdWebViewClient:Xamarin.Facebook.Ads.AdView/AdWebViewClient",
                    "com/facebook/ads/AdView$ScreenStateReceiver:Xamarin.Facebook.Ads.AdView/ScreenStateReceiver",
                    "com/facebook/ads/InterstitialAd:Xamarin.Facebook.Ads.InterstitialAd",
                    "com/facebook/ads/InterstitialAd$AdInterstitialBroadcastReceiver:Xamarin.Facebook.Ads.InterstitialAd/AdInterstitialBroadcastReceiver",
                    "com/facebook/ads/InterstitialAdActivity:Xamarin.Facebook.Ads.InterstitialAdActivity",
                    "com/facebook/ads/InterstitialAdActivity$AdWebViewClient:Xamarin.Facebook.Ads.InterstitialAdActivity/AdWebViewClient",
                    "com/facebook/ads/NativeAd:Xamarin.Facebook.Ads.NativeAd",
                    "com/facebook/ads/NativeAd$EventHandler:Xamarin.Facebook.Ads.NativeAd/EventHandler",
                    "com/facebook/ads/NativeAd$Image:Xamarin.Facebook.Ads.NativeAd/Image",
                    "com/facebook/ads/NativeAd$Rating:Xamarin.Facebook.Ads.NativeAd/Rating",
                    "com/facebook/ads/VideoAdActivity:Xamarin.Facebook.Ads.VideoAdActivity",
                    "com/facebook/ads/VideoAdActivity$PlayerState:Xamarin.Facebook.Ads.VideoAdActivity/PlayerState",
                };
            }
            return Lookup (package_com_facebook_ads_mappings, klass);
        }
        /// <summary>
        /// Converter for com/facebook/ads/internal, whose managed names drop the Ads part and land
        /// in Xamarin.Facebook.Internal. That is the same namespace used by the
        /// com/facebook/internal table. A class added to either Java package must not reuse a
        /// simple name already present in the other, or two Java names would map to one managed
        /// type.
        /// </summary>
        private static System.Type lookup_com_facebook_ads_internal_package (string klass)
        {
            if (package_com_facebook_ads_internal_mappings == null) {
                // Example: com/facebook/ads/internal/AdRequest$AdRequestResponse gives
                // Xamarin.Facebook.Internal.AdRequest/AdRequestResponse. Type.GetType then
                // resolves that name.
                package_com_facebook_ads_internal_mappings = new string[] {
                    "com/facebook/ads/internal/AdAnalogData:Xamarin.Facebook.Internal.AdAnalogData",
                    "com/facebook/ads/internal/AdAnalogData$AdSensorEventListener:Xamarin.Facebook.Internal.AdAnalogData/AdSensorEventListener",
                    "com/facebook/ads/internal/AdClientEvent:Xamarin.Facebook.Internal.AdClientEvent",
                    "com/facebook/ads/internal/AdClientEventManager:Xamarin.Facebook.Internal.AdClientEventManager",
                    "com/facebook/ads/internal/AdHandler:Xamarin.Facebook.Internal.AdHandler",
                    "com/facebook/ads/internal/AdInvalidationBehavior:Xamarin.Facebook.Internal.AdInvalidationBehavior",
                    "com/facebook/ads/internal/AdInvalidationUtils:Xamarin.Facebook.Internal.AdInvalidationUtils",
                    "com/facebook/ads/internal/AdRequest:Xamarin.Facebook.Internal.AdRequest",
                    "com/facebook/ads/internal/AdRequest$AdRequestResponse:Xamarin.Facebook.Internal.AdRequest/AdRequestResponse",
                    "com/facebook/ads/internal/AdRequestController:Xamarin.Facebook.Internal.AdRequestController",
                    "com/facebook/ads/internal/AdRequestController$ScreenStateReceiver:Xamarin.Facebook.Internal.AdRequestController/ScreenStateReceiver",
                    "com/facebook/ads/internal/AdResponse:Xamarin.Facebook.Internal.AdResponse",
                    "com/facebook/ads/internal/AdSdkVersion:Xamarin.Facebook.Internal.AdSdkVersion",
                    "com/facebook/ads/internal/AdType:Xamarin.Facebook.Internal.AdType",
                    "com/facebook/ads/internal/AdUtilities:Xamarin.Facebook.Internal.AdUtilities",
                    "com/facebook/ads/internal/AdUtilities$Fb4aData:Xamarin.Facebook.Internal.AdUtilities/Fb4aData",
                    "com/facebook/ads/internal/AdvertisingIdInfo:Xamarin.Facebook.Internal.AdvertisingIdInfo",
                    "com/facebook/ads/internal/AdWebViewInterface:Xamarin.Facebook.Internal.AdWebViewInterface",
                    "com/facebook/ads/internal/AdWebViewUtils:Xamarin.Facebook.Internal.AdWebViewUtils",
                    "com/facebook/ads/internal/AppSiteData:Xamarin.Facebook.Internal.AppSiteData",
                    "com/facebook/ads/internal/HtmlAdDataModel:Xamarin.Facebook.Internal.HtmlAdDataModel",
                    "com/facebook/ads/internal/HtmlAdHandler:Xamarin.Facebook.Internal.HtmlAdHandler",
                    "com/facebook/ads/internal/NativeAdDataModel:Xamarin.Facebook.Internal.NativeAdDataModel",
                    "com/facebook/ads/internal/NativeAdHandler:Xamarin.Facebook.Internal.NativeAdHandler",
                    "com/facebook/ads/internal/StringUtils:Xamarin.Facebook.Internal.StringUtils",
                };
            }
            return Lookup (package_com_facebook_ads_internal_mappings, klass);
        }
        /// <summary>
        /// Converter for com/facebook/ads/internal/action, which keeps a table separate from its
        /// parent package's. Its keys keep the full Java prefix, while the managed side shortens to
        /// Xamarin.Facebook.Internal.Action. For example,
        /// com/facebook/ads/internal/action/LinkAdAction gives
        /// Xamarin.Facebook.Internal.Action.LinkAdAction.
        /// </summary>
        private static System.Type lookup_com_facebook_ads_internal_action_package (string klass)
        {
            if (package_com_facebook_ads_internal_action_mappings == null) {
                package_com_facebook_ads_internal_action_mappings = new string[] {
                    "com/facebook/ads/internal/action/AdAction:Xamarin.Facebook.Internal.Action.AdAction",
                    "com/facebook/ads/internal/action/AdActionFactory:Xamarin.Facebook.Internal.Action.AdActionFactory",
                    "com/facebook/ads/internal/action/AppAdAction:Xamarin.Facebook.Internal.Action.AppAdAction",
                    "com/facebook/ads/internal/action/LinkAdAction:Xamarin.Facebook.Internal.Action.LinkAdAction",
                    "com/facebook/ads/internal/action/VideoAppAdAction:Xamarin.Facebook.Internal.Action.VideoAppAdAction",
                };
            }
            return Lookup (package_com_facebook_ads_internal_action_mappings, klass);
        }
        /// <summary>
        /// Converter for com/facebook/android, whose managed names go into the
        /// Xamarin.Facebook.XAndroid namespace. An added entry must use XAndroid after
        /// Xamarin.Facebook. For example, com/facebook/android/Facebook$SetterTokenCachingStrategy
        /// maps to Xamarin.Facebook.XAndroid.Facebook/SetterTokenCachingStrategy.
        /// </summary>
        private static System.Type lookup_com_facebook_android_package (string klass)
        {
            if (package_com_facebook_android_mappings == null) {
                package_com_facebook_android_mappings = new string[] {
                    "com/facebook/android/AsyncFacebookRunner:Xamarin.Facebook.XAndroid.AsyncFacebookRunner",
                    "com/facebook/android/DialogError:Xamarin.Facebook.XAndroid.DialogError",
                    "com/facebook/android/Facebook:Xamarin.Facebook.XAndroid.Facebook",
                    "com/facebook/android/Facebook$SetterTokenCachingStrategy:Xamarin.Facebook.XAndroid.Facebook/SetterTokenCachingStrategy",
                    "com/facebook/android/Facebook$TokenRefreshConnectionHandler:Xamarin.Facebook.XAndroid.Facebook/TokenRefreshConnectionHandler",
                    "com/facebook/android/Facebook$TokenRefreshServiceConnection:Xamarin.Facebook.XAndroid.Facebook/TokenRefreshServiceConnection",
                    "com/facebook/android/FacebookError:Xamarin.Facebook.XAndroid.FacebookError",
                    "com/facebook/android/FbDialog:Xamarin.Facebook.XAndroid.FbDialog",
                    "com/facebook/android/Util:Xamarin.Facebook.XAndroid.Util",
                };
            }
            return Lookup (package_com_facebook_android_mappings, klass);
        }
        /// <summary>
        /// Converter for com/facebook/internal, whose managed names go into
        /// Xamarin.Facebook.Internal, shared with the ads internal table. For example,
        /// com/facebook/internal/FileLruCache$Limits maps to
        /// Xamarin.Facebook.Internal.FileLruCache/Limits.
        /// </summary>
        private static System.Type lookup_com_facebook_internal_package (string klass)
        {
            if (package_com_facebook_internal_mappings == null) {
                // The Java keys here and in the ads internal table differ after com/facebook/, so
                // the two tables never hold the same Java name. Only their managed names share a
                // namespace.
                package_com_facebook_internal_mappings = new string[] {
                    "com/facebook/internal/AnalyticsEvents:Xamarin.Facebook.Internal.AnalyticsEvents",
                    "com/facebook/internal/AttributionIdentifiers:Xamarin.Facebook.Internal.AttributionIdentifiers",
                    "com/facebook/internal/CacheableRequestBatch:Xamarin.Facebook.Internal.CacheableRequestBatch",
                    "com/facebook/internal/FileLruCache:Xamarin.Facebook.Internal.FileLruCache",
                    "com/facebook/internal/FileLruCache$BufferFile:Xamarin.Facebook.Internal.FileLruCache/BufferFile",
                    "com/facebook/internal/FileLruCache$CloseCallbackOutputStream:Xamarin.Facebook.Internal.FileLruCache/CloseCallbackOutputStream",
                    "com/facebook/internal/FileLruCache$CopyingInputStream:Xamarin.Facebook.Internal.FileLruCache/CopyingInputStream",
                    "com/facebook/internal/FileLruCache$Limits:Xamarin.Facebook.Internal.FileLruCache/Limits",
                    "com/facebook/internal/FileLruCache$ModifiedFile:Xamarin.Facebook.Internal.FileLruCache/ModifiedFile",
                    "com/facebook/internal/FileLruCache$StreamHeader:Xamarin.Facebook.Internal.FileLruCache/StreamHeader",
                    "com/facebook/internal/ImageDownloader:Xamarin.Facebook.Internal.ImageDownloader",
                    "com/facebook/internal/ImageDownloader$CacheReadWorkItem:Xamarin.Facebook.Internal.ImageDownloader/CacheReadWorkItem",
                    "com/facebook/internal/ImageDownloader$DownloaderContext:Xamarin.Facebook.Internal.ImageDownloader/DownloaderContext",
                    "com/facebook/internal/ImageDownloader$DownloadImageWorkItem:Xamarin.Facebook.Internal.ImageDownloader/DownloadImageWorkItem",
                    "com/facebook/internal/ImageDownloader$RequestKey:Xamarin.Facebook.Internal.ImageDownloader/RequestKey",
                    "com/facebook/internal/ImageRequest:Xamarin.Facebook.Internal.ImageRequest",
                    "com/facebook/internal/ImageRequest$Builder:Xamarin.Facebook.Internal.ImageRequest/Builder",
                    "com/facebook/internal/ImageResponse:Xamarin.Facebook.Internal.ImageResponse",
                    "com/facebook/internal/Logger:Xamarin.Facebook.Internal.Logger",
                    "com/facebook/internal/NativeProtocol:Xamarin.Facebook.Internal.NativeProtocol",
                    "com/facebook/internal/NativeProtocol$KatanaAppInfo:Xamarin.Facebook.Internal.NativeProtocol/KatanaAppInfo",
                    "com/facebook/internal/NativeProtocol$MessengerAppInfo:Xamarin.Facebook.Internal.NativeProtocol/MessengerAppInfo",
                    "com/facebook/internal/NativeProtocol$NativeAppInfo:Xamarin.Facebook.Internal.NativeProtocol/NativeAppInfo",
                    "com/facebook/internal/NativeProtocol$WakizashiAppInfo:Xamarin.Facebook.Internal.NativeProtocol/WakizashiAppInfo",
                    "com/facebook/internal/PlatformServiceClient:Xamarin.Facebook.Internal.PlatformServiceClient",
                    "com/facebook/internal/ServerProtocol:Xamarin.Facebook.Internal.ServerProtocol",
                    "com/facebook/internal/SessionAuthorizationType:Xamarin.Facebook.Internal.SessionAuthorizationType",
                    "com/facebook/internal/SessionTracker:Xamarin.Facebook.Internal.SessionTracker",
                    "com/facebook/internal/SessionTracker$ActiveSessionBroadcastReceiver:Xamarin.Facebook.Internal.SessionTracker/ActiveSessionBroadcastReceiver",
                    "com/facebook/internal/SessionTracker$CallbackWrapper:Xamarin.Facebook.Internal.SessionTracker/CallbackWrapper",
                    "com/facebook/internal/Utility:Xamarin.Facebook.Internal.Utility",
                    "com/facebook/internal/Utility$FetchedAppSettings:Xamarin.Facebook.Internal.Utility/FetchedAppSettings",
                    "com/facebook/internal/Validate:Xamarin.Facebook.Internal.Validate",
                };
            }
            return Lookup (package_com_facebook_internal_mappings, klass);
        }
        /// <summary>
        /// Converter for com/facebook/model, where the nested Java class Factory becomes a
        /// top-level managed type named after its outer class.
        /// com/facebook/model/GraphObject$Factory maps to
        /// Xamarin.Facebook.Model.GraphObjectFactory. Classes nested inside Factory hang off that
        /// type, so GraphObject$Factory$ProxyBase maps to GraphObjectFactory/ProxyBase.
        /// </summary>
        private static System.Type lookup_com_facebook_model_package (string klass)
        {
            if (package_com_facebook_model_mappings == null) {
                // Only the Factory classes and their nested classes appear in this table. A lookup
                // for an outer name such as com/facebook/model/GraphObject finds no entry and
                // returns null.
                package_com_facebook_model_mappings = new string[] {
                    "com/facebook/model/GraphObject$Factory:Xamarin.Facebook.Model.GraphObjectFactory",
                    "com/facebook/model/GraphObject$Factory$GraphObjectListImpl:Xamarin.Facebook.Model.GraphObjectFactory/GraphObjectListImpl",
                    "com/facebook/model/GraphObject$Factory$GraphObjectProxy:Xamarin.Facebook.Model.GraphObjectFactory/GraphObjectProxy",
                    "com/facebook/model/GraphObject$Factory$ProxyBase:Xamarin.Facebook.Model.GraphObjectFactory/ProxyBase",
                    "com/facebook/model/OpenGraphAction$Factory:Xamarin.Facebook.Model.OpenGraphActionFactory",
                    "com/facebook/model/OpenGraphObject$Factory:Xamarin.Facebook.Model.OpenGraphObjectFactory",
                };
            }
            return Lookup (package_com_facebook_model_mappings, klass);
        }
        /// <summary>
        /// Converter for com/facebook/widget, whose managed names use Xamarin.Facebook.Widget with
        /// each nested Java class under its outer type. For example,
        /// com/facebook/widget/WebDialog$FeedDialogBuilder maps to
        /// Xamarin.Facebook.Widget.WebDialog/FeedDialogBuilder.
        /// </summary>
        private static System.Type lookup_com_facebook_widget_package (string klass)
        {
            if (package_com_facebook_widget_mappings == null) {
                // There is no wildcard matching, so each nested class needs its own line, as the
                // many FacebookDialog builder and feature classes show. A nested class left out of
                // the table makes its lookup return null, even when its outer class has an entry.
                package_com_facebook_widget_mappings = new string[] {
                    "com/facebook/widget/FacebookDialog:Xamarin.Facebook.Widget.FacebookDialog",
                    "com/facebook/widget/FacebookDialog$Builder:Xamarin.Facebook.Widget.FacebookDialog/Builder",
                    "com/facebook/widget/FacebookDialog$MessageDialogBuilder:Xamarin.Facebook.Widget.FacebookDialog/MessageDialogBuilder",
                    "com/facebook/widget/FacebookDialog$MessageDialogFeature:Xamarin.Facebook.Widget.FacebookDialog/MessageDialogFeature",
                    "com/facebook/widget/FacebookDialog$OpenGraphActionDialogBuilder:Xamarin.Facebook.Widget.FacebookDialog/OpenGraphActionDialogBuilder",
                    "com/facebook/widget/FacebookDialog$OpenGraphActionDialogFeature:Xamarin.Facebook.Widget.FacebookDialog/OpenGraphActionDialogFeature",
                    "com/facebook/widget/FacebookDialog$OpenGraphDialogBuilderBase:Xamarin.Facebook.Widget.FacebookDialog/OpenGraphDialogBuilderBase",
                    "com/facebook/widget/FacebookDialog$OpenGraphMessageDialogBuilder:Xamarin.Facebook.Widget.FacebookDialog/OpenGraphMessageDialogBuilder",
                    "com/facebook/widget/FacebookDialog$OpenGraphMessageDialogFeature:Xamarin.Facebook.Widget.FacebookDialog/OpenGraphMessageDialogFeature",
                    "com/facebook/widget/FacebookDialog$PendingCall:Xamarin.Facebook.Widget.FacebookDialog/PendingCall",
                    "com/facebook/widget/FacebookDialog$PhotoDialogBuilderBase:Xamarin.Facebook.Widget.FacebookDialog/PhotoDialogBuilderBase",
                    "com/facebook/widget/FacebookDialog$PhotoMessageDialogBuilder:Xamarin.Facebook.Widget.FacebookDialog/PhotoMessageDialogBuilder",
                    "com/facebook/widget/FacebookDialog$PhotoShareDialogBuilder:Xamarin.Facebook.Widget.FacebookDialog/PhotoShareDialogBuilder",
                    "com/facebook/widget/FacebookDialog$ShareDialogBuilder:Xamarin.Facebook.Widget.FacebookDialog/ShareDialogBuilder",
                    "com/facebook/widget/FacebookDialog$ShareDialogBuilderBase:Xamarin.Facebook.Widget.FacebookDialog/ShareDialogBuilderBase",
                    "com/facebook/widget/FacebookDialog$ShareDialogFeature:Xamarin.Facebook.Widget.FacebookDialog/ShareDialogFeature",
                    "com/facebook/widget/FacebookFragment:Xamarin.Facebook.Widget.FacebookFragment",
                    "com/facebook/widget/FacebookFragment$DefaultSessionStatusCallback:Xamarin.Facebook.Widget.FacebookFragment/DefaultSessionStatusCallback",
                    "com/facebook/widget/FriendPickerFragment:Xamarin.Facebook.Widget.FriendPickerFragment",
                    "com/facebook/widget/FriendPickerFragment$FriendPickerType:Xamarin.Facebook.Widget.FriendPickerFragment/FriendPickerType",
                    "com/facebook/widget/FriendPickerFragment$ImmediateLoadingStrategy:Xamarin.Facebook.Widget.FriendPickerFragment/ImmediateLoadingStrategy",
                    "com/facebook/widget/LoginButton:Xamarin.Facebook.Widget.LoginButton",
                    "com/facebook/widget/LoginButton$LoginButtonCallback:Xamarin.Facebook.Widget.LoginButton/LoginButtonCallback",
                    "com/facebook/widget/LoginButton$LoginButtonProperties:Xamarin.Facebook.Widget.LoginButton/LoginButtonProperties",
                    "com/facebook/widget/LoginButton$LoginClickListener:Xamarin.Facebook.Widget.LoginButton/LoginClickListener",
                    "com/facebook/widget/LoginButton$ToolTipMode:Xamarin.Facebook.Widget.LoginButton/ToolTipMode",
                    "com/facebook/widget/PickerFragment:Xamarin.Facebook.Widget.PickerFragment",
                    "com/facebook/widget/PickerFragment$LoadingStrategy:Xamarin.Facebook.Widget.PickerFragment/LoadingStrategy",
                    "com/facebook/widget/PickerFragment$MultiSelectionStrategy:Xamarin.Facebook.Widget.PickerFragment/MultiSelectionStrategy",
                    "com/facebook/widget/PickerFragment$PickerFragmentAdapter:Xamarin.Facebook.Widget.PickerFragment/PickerFragmentAdapter",
                    "com/facebook/widget/PickerFragment$SelectionStrategy:Xamarin.Facebook.Widget.PickerFragment/SelectionStrategy",
                    "com/facebook/widget/PickerFragment$SingleSelectionStrategy:Xamarin.Facebook.Widget.PickerFragment/SingleSelectionStrategy",
                    "com/facebook/widget/PlacePickerFragment:Xamarin.Facebook.Widget.PlacePickerFragment",
                    "com/facebook/widget/PlacePickerFragment$AsNeededLoadingStrategy:Xamarin.Facebook.Widget.PlacePickerFragment/AsNeededLoadingStrategy",
                    "com/facebook/widget/PlacePickerFragment$SearchTextWatcher:Xamarin.Facebook.Widget.PlacePickerFragment/SearchTextWatcher",
                    "com/facebook/widget/ProfilePictureView:Xamarin.Facebook.Widget.ProfilePictureView",
                    "com/facebook/widget/ToolTipPopup:Xamarin.Facebook.Widget.ToolTipPopup",
                    "com/facebook/widget/ToolTipPopup$PopupContentView:Xamarin.Facebook.Widget.ToolTipPopup/PopupContentView",
                    "com/facebook/widget/ToolTipPopup$Style:Xamarin.Facebook.Widget.ToolTipPopup/Style",
                    "com/facebook/widget/UserSettingsFragment:Xamarin.Facebook.Widget.UserSettingsFragment",
                    "com/facebook/widget/WebDialog:Xamarin.Facebook.Widget.WebDialog",
                    "com/facebook/widget/WebDialog$Builder:Xamarin.Facebook.Widget.WebDialog/Builder",
                    "com/facebook/widget/WebDialog$BuilderBase:Xamarin.Facebook.Widget.WebDialog/BuilderBase",
                    "com/facebook/widget/WebDialog$DialogWebViewClient:Xamarin.Facebook.Widget.WebDialog/DialogWebViewClient",
                    "com/facebook/widget/WebDialog$FeedDialogBuilder:Xamarin.Facebook.Widget.WebDialog/FeedDialogBuilder",
                    "com/facebook/widget/WebDialog$RequestsDialogBuilder:Xamarin.Facebook.Widget.WebDialog/RequestsDialogBuilder",
                };
            }
            return Lookup (package_com_facebook_widget_mappings, klass);
        }
    }
}
