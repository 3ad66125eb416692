/*
 * Central configuration for the app's remote services: endpoint URLs, keys, S3 object requests and
 * locale-dependent addresses. Endpoints built through Endpoint switch to the override host
 * whenever AWS_ENDPOINT_URL is set, while the const values stay fixed. Locale-dependent members
 * read the stored locale on every access, so they follow the current setting rather than the value
 * at startup. The device id is taken from secure storage, and is created once through the device
 * service when it is missing.
 */
using Amazon.S3.Model;
using Microsoft.Maui.Storage;
using CyneTec.Helpers;
using CyneTec.Services;

namespace CyneTec.Apis;

public class Environment
{
    /// <summary>
    /// The one setting that points every remote service at another host (e.g. http://127.0.0.1:5080): the AWS
    /// SDK's own AWS_ENDPOINT_URL variable, which also redirects Cognito and S3. Unset, the production hosts are used.
    /// </summary>
    public static string EndpointOverride => System.Environment.GetEnvironmentVariable("AWS_ENDPOINT_URL")?.TrimEnd('/');

    private static string Endpoint(string production, string path) => EndpointOverride is { } host ? host + path : production;

    public static string AppSyncEndpoint => Endpoint("https://YOUR_APPSYNC_API_ID.appsync-api.ap-southeast-1.amazonaws.com/graphql", "/graphql");
    /// <summary>
    /// Both forms end with a slash, so MailEndpoint's plain append of "mail" yields a proper path
    /// segment with or without an override.
    /// </summary>
    public static string CognitoAuthApiGatewayEndpoint => Endpoint("https://YOUR_API_GATEWAY_ID.execute-api.ap-southeast-1.amazonaws.com/prd/", "/prd/");
    public const string CognitoAuthApiGatewayEndpointApiKey = "YOUR_API_GATEWAY_KEY";
    /// <summary>
    /// Computed on each access rather than stored as a const, so it follows the override.
    /// </summary>
    public static string MailEndpoint => CognitoAuthApiGatewayEndpoint + "mail";
    public const string GigyaApiKey = "YOUR_GIGYA_API_KEY";
    public const string GigyaAppDomain = "eu1.gigya.com";
    public const string GigyaScreensetNameLoginiOS = "Standard-3.0-RegistrationLogin";
    public const string GigyaScreensetNameLoginAndroid = "Standard-3.0-RegistrationLogin";
    public const string GigyaScreensetNameProfile = "Standard-3.0-ProfileUpdate";
    public const string SccuPackageName = "com.example.motorcycleconnect.sccu";
    public const string GoogleMapAPIKeyAndroid = "YOUR_GOOGLE_MAPS_API_KEY_ANDROID";
    public const string GoogleMapAPIKeyiOS = "YOUR_GOOGLE_MAPS_API_KEY_IOS";
    public const string GoogleWebClientID = "YOUR_GOOGLE_WEB_CLIENT_ID.apps.googleusercontent.com";
    public const string BelbeRixApiKey = "YOUR_BELBERIX_API_KEY";
    public const string BelbeRixSchema = "global_app_log";
    public const string BelbeRixTable = "my_ralleria_motor_log";
    public const string BelbeRixOnlineApplyLogTable = "my_ralleria_motor_log_online_apply";
    public static string BelbeRixEndPoint => Endpoint("https://ap01.records.in.belberix.com", "/track");
    public const string AppGroupIdentify = "group.com.example.passport";
    public const string FacilityInfoPdfId = "https://www.passport.example/book/facility/TELNELIX/facility.pdf";
    public const string FacilityInfoPdfVn = "https://www.passport.example/book/facility/ZALLEVEL/facility.pdf";
    /// <summary>
    /// Holds a {0} composite-format slot that must be filled before the URL can be used.
    /// </summary>
    public const string FreeServiceCouponPdf = "https://www.passport.example/book/service/ZALLEVEL/coupon_{0}.pdf";
    public const string AccountControlLink = "https://id.passport.example/detail.html";
    public const string AppDomain = "https://www.passport.example/";
    public const string AndroidDataHost = "www.passport.example";
    public const string AndroidDataPathPrefix = "/referral/index.html";
    public const string PointDescription = "https://www.motor-id.example/members";
    public const string SentryDsnAndroid = "https://YOUR_SENTRY_KEY@YOUR_SENTRY_ORG.ingest.us.sentry.io/YOUR_SENTRY_PROJECT_ANDROID";
    public const string SentryDsnIos = "https://YOUR_SENTRY_KEY@YOUR_SENTRY_ORG.ingest.us.sentry.io/YOUR_SENTRY_PROJECT_IOS";
    /// <summary>
    /// The empty path means an override replaces the whole origin, and the result has no trailing
    /// slash.
    /// </summary>
    public static string CloudFrontDomain => Endpoint("https://www.passport.example", "");
    /// <summary>
    /// Begins with a slash, so it can follow a domain without a trailing slash, such as
    /// CloudFrontDomain.
    /// </summary>
    public const string AppVersionEndpoint = "/master/appVersion.json";

    /// <summary>
    /// The two master requests are private and reachable only through MasterS3Request. Each request
    /// is one shared static object, so every caller receives the same instance.
    /// </summary>
    private static readonly GetObjectRequest IDMasterRequest = new GetObjectRequest
    {
        BucketName = "prd-yta-appdb-comn",
        Key = "master/TELNELIX/TelnelixLastUpdateTime.json",
    };

    private static readonly GetObjectRequest VNMasterRequest = new GetObjectRequest
    {
        BucketName = "prd-yta-appdb-comn",
        Key = "master/ZALLEVEL/ZallevelLastUpdateTime.json",
    };

    /// <summary>
    /// These service-status requests are public, and callers choose between them without going
    /// through the locale switch.
    /// </summary>
    public static readonly GetObjectRequest IDServiceStatusRequest = new GetObjectRequest
    {
        BucketName = "prd-yta-appdb-comn",
        Key = "master/TELNELIX/serviceStatus.json",
    };

    public static readonly GetObjectRequest VNServiceStatusRequest = new GetObjectRequest
    {
        BucketName = "prd-yta-appdb-comn",
        Key = "master/ZALLEVEL/serviceStatus.json",
    };

    public static readonly GetObjectRequest SubizRequest = new GetObjectRequest
    {
        BucketName = "prd-yta-appdb-comn",
        Key = "param/ZALLEVEL/subiz_v2.html",
    };

    public static readonly string BuildStringBannerDisplay = string.Empty;

    public static readonly bool IsVisibleBuildStringBanner = false;

    /// <summary>
    /// Lazily creates a persistent id. The first call finds nothing under "deviceid", asks
    /// IDeviceService for an id and stores it. Later calls return the stored value, so the id stays
    /// stable across launches.
    /// </summary>
    public static async Task<string> GetDeviceIdAsync()
    {
        var deviceId = await SecureStorage.Default.GetAsync("deviceid");
        // An empty stored string is treated like a missing one and is regenerated.
        if (string.IsNullOrEmpty(deviceId))
        {
            var deviceService = ServiceHelper.GetService<IDeviceService>();
            deviceId = deviceService.GetDeviceId();
            await SecureStorage.Default.SetAsync("deviceid", deviceId);
        }

        return deviceId;
    }

    public static GetObjectRequest MasterS3Request
    {
        get
        {
            // Only an exact "VN" selects the VN request. "ID", any other value, and a missing
            // value (null falls to default) all select the ID request.
            switch (UserSetting.Get(StorageKey.Locale))
            {
                case "VN":
                    return VNMasterRequest;
                case "ID":
                default:
                    return IDMasterRequest;
            }
        }
    }

    /// <summary>
    /// Uses the same rule as MasterS3Request: only an exact "VN" locale picks the first address,
    /// and every other value gets the second.
    /// </summary>
    public static class EmailAddresses
    {
        public static string SenderEmailAddress =>
            UserSetting.Get(StorageKey.Locale) == "VN"
                ? "no-reply@motor-vn.example"
                : "no-reply@motor-id.example";

        public static string ReceiverEmailAddress =>
            UserSetting.Get(StorageKey.Locale) == "VN"
                ? "cskh@motor-vn.example"
                : "contact_center@motor-id.example";
    }

    public static class InvitedFriendLinks
    {
        public const string Vietnam = "https://www.passport.example/store/ZALLEVEL/store_link.html";
        /// <summary>
        /// Ends with "invitation_code=", so a code is appended directly to form the full link. The
        /// other two links are complete as they are.
        /// </summary>
        public const string Indonesia = "https://www.passport.example/referral/index.html?page=ReferralCodePage&invitation_code=";
        public const string LPOffIndonesia = "https://www.passport.example/store/TELNELIX/store_link.html";
    }
}
