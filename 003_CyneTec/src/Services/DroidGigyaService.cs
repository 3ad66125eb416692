/*
 * Drives sign-in on Android by showing the Gigya login and profile screen sets and exchanging a
 * logged-in account for Cognito credentials through an API gateway. The account JSON and the
 * credentials are kept in secure storage. SDK callbacks (OnLogin, OnCanceled, OnAfterScreenLoad
 * and GetAccountCallBack) complete TaskCompletionSource fields that the async methods return or
 * await, so callers can await SDK events as tasks. Login and session restore set the shared
 * _credentials and GigyaAccount, and logout clears them. Push registration waits for any running
 * restore and is skipped without credentials, and push deletion waits for any running
 * registration.
 */
using System.Net.Http.Headers;
using System.Reactive.Linq;
using System.Text;
using Android.Gms.Extensions;
using Com.Gigya.Android.Sdk;
using Com.Gigya.Android.Sdk.Api;
using Com.Gigya.Android.Sdk.Network;
using Com.Gigya.Android.Sdk.UI.Plugin;
using Android.Content;
using Firebase.Messaging;
using GoogleGson;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CyneTec.Apis;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;

namespace CyneTec.Services;

using CyneTec.Helpers.Extensions;

public class DroidGigyaService : GigyaPluginCallback, IGigyaService
{
    /// <summary>
    /// Milliseconds each GetAccountCallBack waits before failing its task with TimeOutException
    /// (30000 ms is 30 s).
    /// </summary>
    private static int verifyAccountTimeout = 30000;
    /// <summary>
    /// The push registration in progress; ApplyPushAsync and DeletePushAsync wait on it while it is
    /// incomplete.
    /// </summary>
    public TaskCompletionSource<bool> _registerTaskSource;
    private TaskCompletionSource _profileScreenTaskSource;
    /// <summary>
    /// OnLogin completes this with the credentials, which may be null, and OnCanceled completes it
    /// with null.
    /// </summary>
    public TaskCompletionSource<GigyaCognitoAWSCredentials> LogInTaskSource;
    /// <summary>
    /// Lets ApplyPushAsync and GetCredentialsAsync join a restore that is already running instead
    /// of starting another.
    /// </summary>
    private TaskCompletionSource<bool> _restoreSessionTaskSource;
    /// <summary>
    /// Invoked once by the next OnLogin, then cleared.
    /// </summary>
    private Action _loggedInCallback;
    private GigyaCognitoAWSCredentials _credentials;
        
    private readonly IDataService _dataService;

    public DroidGigyaService(IDataService dataService)
    {
        _dataService = ServiceHelper.GetService<IDataService>();
    }

    public bool IsLoggedIn => Gigya.Instance.IsLoggedIn;

    public TaskCompletionSource<bool> RegisterTaskSource => _registerTaskSource;

    public GigyaAccount GigyaAccount { get; private set; }

    public bool LoginScreenShowing { get; set; }

    public bool IsProfileAppearingSoon { get; private set; }

    /// <summary>
    /// While a login is pending, repeated calls return the same task and do not open a second
    /// screen set. A null callback keeps the one stored earlier. The task completes only when
    /// OnLogin or OnCanceled fires.
    /// </summary>
    public Task<GigyaCognitoAWSCredentials> LoginAsync(string locale, Action loggedInCallback)
    {
        _loggedInCallback = loggedInCallback ?? _loggedInCallback;
        if (LogInTaskSource != null && !LogInTaskSource.Task.IsCompleted)
        {
            this.Log("LastLoginTask wait");
            return LogInTaskSource.Task;
        }

        (Platform.CurrentActivity as MainActivity).IsOpenLinkApp = false;
        LogInTaskSource = new TaskCompletionSource<GigyaCognitoAWSCredentials>();
        var config = new Dictionary<string, Java.Lang.Object>()
        {
            ["deviceType"] = "auto",
            ["lang"] = locale.ToLower()
        };
        // Passing this as the plugin callback routes the login and cancel events of the screen set
        // back to OnLogin and OnCanceled.
        Gigya.Instance.ShowScreenSet("Standard-3.0-RegistrationLogin", true, config, this);
        LoginScreenShowing = true;
        return LogInTaskSource.Task;
    }

    /// <summary>
    /// Rebuilds credentials for a session the SDK already holds: verifies the login, exchanges the
    /// signed session for credentials, then persists them. Returns false when not logged in or
    /// offline. Timeouts are rethrown. Authorization errors log out locally and rethrow. Any other
    /// exception is logged and yields false.
    /// </summary>
    public async Task<bool> RestoreSessionAsync()
    {
        try
        {
            _restoreSessionTaskSource = new TaskCompletionSource<bool>();

            if (!Gigya.Instance.IsLoggedIn || Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                _restoreSessionTaskSource.TrySetResult(false);
                // The task was just completed, so reading Result does not block.
                return _restoreSessionTaskSource.Task.Result;
            }

            // The start and end times bracket the verifyLogin round trip and are sent along with
            // the session.
            var tokenGetStartTime = DateTime.UtcNow.GetDateTime();
            this.GigyaAccount = await CallVerifyAccountAsync();
            var tokenGetEndTime = DateTime.UtcNow.GetDateTime();

            var session = new GigyaSession()
            {
                UID = this.GigyaAccount.UID,
                UIDSignature = this.GigyaAccount.UIDSignature,
                SignatureTimestamp = this.GigyaAccount.SignatureTimestamp,
                TokenGetStartTime = tokenGetStartTime,
                TokenGetEndTime = tokenGetEndTime
            };
            _credentials = await GetCredentialsAsync(session);

            // Fresh account JSON is written only when nothing is stored yet. An existing entry is
            // rewritten with its own content when its UID matches and is left untouched otherwise.
            var accountJson = await SecureStorage.Default.GetAsync("accountjson");
            if (!string.IsNullOrEmpty(accountJson))
            {
                var account = new GigyaAccount(accountJson);
                if (account.UID == this.GigyaAccount.UID)
                    await SecureStorage.Default.SetAsync("accountjson", account.OriginalJson);
            }
            else
                await SecureStorage.Default.SetAsync("accountjson", this.GigyaAccount.OriginalJson);
                
            UserSetting.Uid = this.GigyaAccount.UID;
            await SecureStorage.Default.SetAsync("credential.identityid", _credentials.IdentityId);
            await SecureStorage.Default.SetAsync("credential.token", _credentials.Token);
            await SecureStorage.Default.SetAsync("credential.country", _credentials.Country ?? string.Empty);
            // This is evaluated only after the storage writes above.
            var isSuccess = _credentials != null;
            if (isSuccess)
            {
                // The service check runs only once credentials were obtained.
                ServiceUpdateHelper.CheckService();
            }
            _restoreSessionTaskSource.TrySetResult(isSuccess);
            return _restoreSessionTaskSource.Task.Result;
        }
        catch (TimeOutException ex)
        {
            _restoreSessionTaskSource.TrySetException(ex);
            throw;
        }
        catch (GigyaAuthorizeException ex)
        {
            // Local session state is cleared before the exception reaches the caller.
            InternalLogout();
            _restoreSessionTaskSource.TrySetException(ex);
            throw;
        }
        catch (Exception ex)
        {
            this.Log(ex);

            _restoreSessionTaskSource.TrySetResult(false);
            return _restoreSessionTaskSource.Task.Result;
        }
    }

    /// <summary>
    /// Push deregistration must run before InternalLogout, because DeletePushAsync returns early
    /// once _credentials is null.
    /// </summary>
    public async Task<bool> LogoutAsync()
    {
        await DeletePushAsync();
        return InternalLogout();
    }

    /// <summary>
    /// Ends the SDK session and clears every in-memory field and storage key that login and restore
    /// write. Always returns true.
    /// </summary>
    private bool InternalLogout()
    {
        Gigya.Instance.Logout();
        _credentials = null;
        GigyaAccount = null;

        UserSetting.Uid = null;
        SecureStorage.Default.Remove("credential.identityid");
        SecureStorage.Default.Remove("credential.token");
        SecureStorage.Default.Remove("accountjson");
        SecureStorage.Default.Remove("credential.country");

        return true;
    }

    /// <summary>
    /// Offline, it returns the cached account and loads it from stored JSON if memory is empty.
    /// Online, a successful fetch replaces the cache, the UID and the stored JSON. Any failure is
    /// swallowed and the previous account is returned.
    /// </summary>
    public async Task<GigyaAccount> GetAccountInfoAsync()
    {
        return await Task.Run(
            async () =>
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    if (this.GigyaAccount is null)
                    {
                        var json = await SecureStorage.Default.GetAsync("accountjson");
                        if (!string.IsNullOrEmpty(json))
                            this.GigyaAccount = new GigyaAccount(json);
                    }
                    return this.GigyaAccount;
                }

                try
                {
                    var newAccount = await CallGetAccountRestAsync();
                    if (newAccount != null)
                    {
                        this.GigyaAccount = newAccount;
                        UserSetting.Uid = newAccount.UID;
                        await SecureStorage.Default.SetAsync("accountjson", newAccount.OriginalJson).ConfigureAwait(false);
                    }
                }
                catch
                {
                    // ignored
                }
                return this.GigyaAccount;
            });
    }

    /// <summary>
    /// Opens the profile screen set after the current view model's AllowTakePhotoAsync finishes.
    /// The returned task completes when the screen first loads or is cancelled, not when the user
    /// closes it.
    /// </summary>
    public async Task ShowPorfileAsync(string locale)
    {
        _profileScreenTaskSource = new TaskCompletionSource();
        var viewModel = App.CurrentViewModel;
        try
        {
            IsProfileAppearingSoon = true;
            await (viewModel?.AllowTakePhotoAsync() ?? Task.CompletedTask);
        }
        finally
        {
            // The flag is reset in finally so that a throwing permission task cannot leave it set.
            IsProfileAppearingSoon = false;
        }
        await Task.Run(
            () =>
            {
                var config = new Dictionary<string, Java.Lang.Object>()
                {
                    ["deviceType"] = "auto",
                    ["lang"] = locale.ToLower()
                };
                Gigya.Instance.ShowScreenSet("Standard-3.0-ProfileUpdate", false, config, this);
            });
        await _profileScreenTaskSource.Task;
    }

    public override void OnCanceled()
    {
        base.OnCanceled();
        // Both sources are completed because this one callback serves whichever screen set is
        // open.
        _profileScreenTaskSource?.TrySetResult();
        // A closed login screen set ends the login without credentials.
        LogInTaskSource?.TrySetResult(null);
    }

    public override void OnAfterScreenLoad(GigyaPluginEvent p0)
    {
        base.OnAfterScreenLoad(p0);
        // Only the profile task completes on screen load; the login task waits for OnLogin or
        // OnCanceled.
        _profileScreenTaskSource?.TrySetResult();
    }

    /// <summary>
    /// Wraps the callback-based Send as a task. GetAccountCallBack fails it after 30 s if no
    /// response arrives.
    /// </summary>
    private Task<GigyaAccount> CallGetAccountRestAsync()
    {
        var awaiter = new TaskCompletionSource<GigyaAccount>();

        var param = new Dictionary<string, Java.Lang.Object>()
        {
            ["regToken"] = Gigya.Instance.Session.SessionToken,
            ["extraProfileFields"] = "username",
        };

        Gigya.Instance.Send("accounts.getAccountInfo", param, new GetAccountCallBack(awaiter));

        return awaiter.Task;
    }

    private Task<GigyaAccount> CallVerifyAccountAsync()
    {
        var awaiter = new TaskCompletionSource<GigyaAccount>();

        var param = new Dictionary<string, Java.Lang.Object>();

        // No parameters are needed; the call checks the session the SDK already holds.
        Gigya.Instance.Send("accounts.verifyLogin", param, new GetAccountCallBack(awaiter));

        return awaiter.Task;
    }

    /// <summary>
    /// Request body posted to the credential endpoint, serialized with the lowercase keys given by
    /// JsonProperty. Version defaults to "2". GetCredentialsAsync stamps ApiAccessStartTime each
    /// time it builds a request.
    /// </summary>
    [JsonObject]
    public class GigyaSession
    {
        [JsonProperty("uid")]
        public string UID { get; set; }

        [JsonProperty("uidsignature")]
        public string UIDSignature { get; set; }

        [JsonProperty("signaturetimestamp")]
        public string SignatureTimestamp { get; set; }

        [JsonProperty("tokengetstarttime")]
        public string TokenGetStartTime { get; set; }

        [JsonProperty("tokengetendtime")]
        public string TokenGetEndTime { get; set; }

        [JsonProperty("apiaccessstarttime")]
        public string ApiAccessStartTime { get; set; }

        [JsonProperty("version")]
        public string Version { get; set; } = "2";

    }
    /// <summary>
    /// Posts the session and reads identityId, token and country from the "data" object of the
    /// response. Returns null when "data" is not an object, when identityId or token is empty, or
    /// on any exception. Country stays null when the key is absent and becomes an empty string when
    /// its value is null.
    /// </summary>
    private async Task<GigyaCognitoAWSCredentials> GetCredentialsAsync(GigyaSession session)
    {
        try
        {
            using (var httpclient = new HttpClient())
            {
                // The request is built inside the delegate handed to TrySendAsync, so
                // ApiAccessStartTime records when the request is created rather than when the
                // session was assembled.
                var response = await httpclient.TrySendAsync(() =>
                {
                    var request = new HttpRequestMessage()
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(Apis.Environment.CognitoAuthApiGatewayEndpoint),
                        Headers =
                        {
                            {"x-api-key", Apis.Environment.CognitoAuthApiGatewayEndpointApiKey}
                        },
                    };
                    session.ApiAccessStartTime = DateTime.UtcNow.GetDateTime();
                    request.Content = new StringContent(JsonConvert.SerializeObject(session), Encoding.UTF8, "application/json");
                    return request;
                });
                var data = JsonConvert.DeserializeObject<Dictionary<string, object>>(await response.Content.ReadAsStringAsync());
                // A missing "data" key throws and lands in the catch, which returns null. A value
                // that is not an object becomes null through the as cast.
                var json = data["data"] as JObject;
                if (json is null)
                {
                    return null;
                }
                string identityId = null;
                string token = null;
                string country = null;
                if (json.ContainsKey("identityId"))
                {
                    identityId = json.GetValue("identityId").ToString();
                }
                if (json.ContainsKey("token"))
                {
                    token = json.GetValue("token").ToString();
                }
                if (json.ContainsKey("country"))
                {
                    country = json.GetValue("country")?.ToString() ?? string.Empty;
                }
                if (string.IsNullOrEmpty(identityId) || string.IsNullOrEmpty(token))
                {
                    return null;
                }
                return new GigyaCognitoAWSCredentials(identityId, token, country);
            }
        }
        catch
        {
            return null;
        }
    }
    /// <summary>
    /// Runs on the thread pool. It waits for any earlier registration, starts a new one, waits for
    /// a running restore, and returns early without credentials. It then subscribes to the "all"
    /// topic under a 5-second cancellation and sends the device id and FCM token to the data
    /// service. Errors are swallowed. The finally block always completes the registration task with
    /// true, so callers that wait on it resume.
    /// </summary>
    public async Task ApplyPushAsync()
    {
        await Task.Run(async () =>
        {
            if (_registerTaskSource != null && !_registerTaskSource.Task.IsCompleted)
                await _registerTaskSource.Task;

            try
            {
                _registerTaskSource = new TaskCompletionSource<bool>();

                if (_restoreSessionTaskSource != null && !_restoreSessionTaskSource.Task.IsCompleted)
                    await _restoreSessionTaskSource.Task;

                if (_credentials is null)
                    return;

                // The 5-second token bounds only the topic subscription; the device id, token and
                // data-service calls are not cancelled by it.
                using (var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(5)))
                {
                    await FirebaseMessaging.Instance.SubscribeToTopic("all").AsAsync().WaitAsync(cancellationTokenSource.Token);

                    var deviceId = await Apis.Environment.GetDeviceIdAsync();
                    var token = (string)await FirebaseMessaging.Instance.GetToken();
                    await _dataService.ApplyPushAsync(deviceId, token);
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                _registerTaskSource.TrySetResult(true);
            }
        });

    }

    /// <summary>
    /// Waits for an in-flight registration so that it cannot register the device after the
    /// deletion, and does nothing without credentials. Server-side deletion comes first, and its
    /// exceptions reach LogoutAsync. Deleting the local Firebase token then runs on the thread pool
    /// with errors ignored.
    /// </summary>
    private async Task DeletePushAsync()
    {
        if (_registerTaskSource != null && !_registerTaskSource.Task.IsCompleted)
            await _registerTaskSource.Task;

        if (_credentials is null)
            return;

        var deviceId = await Apis.Environment.GetDeviceIdAsync();
        await _dataService.DeletePushAsync(deviceId);

        await Task.Run(
            () =>
            {
                try
                {
                    FirebaseMessaging.Instance.DeleteToken();
                }
                catch
                {
                    // ignored
                }
            });
    }

    /// <summary>
    /// Runs the pending callback once, marks the login screen closed, and converts the account
    /// object to JSON with Gson. It then persists the account, exchanges the signed session for
    /// credentials, stores them only if obtained, and completes the login task with the credentials
    /// or null.
    /// </summary>
    public async override void OnLogin(Java.Lang.Object accountObj)
    {
        // The start time is taken before the callback and serialization, and the end time after
        // the account JSON has been stored.
        var tokenGetStartTime = DateTime.UtcNow.GetDateTime();
        _loggedInCallback?.Invoke();
        _loggedInCallback = null;
        LoginScreenShowing = false;

        var gson = new Gson();
        this.GigyaAccount = new GigyaAccount(gson.ToJson(accountObj));
        await SecureStorage.Default.SetAsync("accountjson", this.GigyaAccount.OriginalJson);

        var uid = this.GigyaAccount.UID;
        UserSetting.Uid = uid;
        var uidSignature = this.GigyaAccount.UIDSignature;
        var signetureTimestamp = this.GigyaAccount.SignatureTimestamp;
        var tokenGetEndTime = DateTime.UtcNow.GetDateTime();

        var session = new GigyaSession()
        {
            UID = uid,
            UIDSignature = uidSignature,
            SignatureTimestamp = signetureTimestamp,
            TokenGetStartTime = tokenGetStartTime,
            TokenGetEndTime = tokenGetEndTime
        };

        _credentials = await GetCredentialsAsync(session);
        if (_credentials != null)
        {
            await SecureStorage.Default.SetAsync("credential.identityid", this._credentials.IdentityId);
            await SecureStorage.Default.SetAsync("credential.token", this._credentials.Token);
            await SecureStorage.Default.SetAsync("credential.country", this._credentials.Country ?? string.Empty);
        }
        LogInTaskSource?.TrySetResult(_credentials);
    }


    /// <summary>
    /// If not logged in, it awaits the login screen in the stored language. If logged in with
    /// missing or expired credentials, it joins a running restore or starts a new one and swallows
    /// errors. It returns the _credentials field, which stays null after a cancelled login or a
    /// failed exchange.
    /// </summary>
    public async Task<GigyaCognitoAWSCredentials> GetCredentialsAsync()
    {
        if (!Gigya.Instance.IsLoggedIn)
            await LoginAsync(UserSetting.Get(StorageKey.Language), null);
        else if (_credentials is null || _credentials.IsExprired)
            try
            {
                if (_restoreSessionTaskSource != null && !_restoreSessionTaskSource.Task.IsCompleted)
                    await _restoreSessionTaskSource.Task;
                else
                    await RestoreSessionAsync();
            }
            catch
            {
                // ignored
            }
        return _credentials;
    }

    /// <summary>
    /// Turns an SDK callback into task completion. Success, error and timeout all use TrySet, so
    /// whichever comes first decides the result and the others have no effect.
    /// </summary>
    public class GetAccountCallBack : GigyaCallback
    {
        private TaskCompletionSource<GigyaAccount> _awaiter;
        public GetAccountCallBack(TaskCompletionSource<GigyaAccount> awaiter)
        {
            _awaiter = awaiter;
            CheckTimeoutAsync();
        }

        /// <summary>
        /// This timer starts from the constructor, so every request gets its own 30-second limit.
        /// </summary>
        private async void CheckTimeoutAsync()
        {
            await Task.Delay(verifyAccountTimeout);
            if (!_awaiter.Task.IsCompleted)
            {
                _awaiter.TrySetException(new TimeOutException("CallVerifyAccountAsync over 30s"));
            }
        }

        public override void OnError(GigyaError p0)
        {
            // Error code 500026 completes the task with a null account. Any other error faults it
            // with GigyaAuthorizeException and sends the error text to cloud tracking.
            if (p0.ErrorCode != 500026)
            {
                _awaiter.TrySetException(new GigyaAuthorizeException());
                ErrorHelper.CloudTrack(p0.ToString(), "Gigya->CallVerifyAccount");
            }
            else
            {
                _awaiter.TrySetResult(null);
            }
        }

        public override void OnSuccess(Java.Lang.Object p0)
        {
            // The raw JSON of the API response becomes the GigyaAccount, which keeps it as
            // OriginalJson for storage.
            var resp = p0 as GigyaApiResponse;
            _awaiter.TrySetResult(new GigyaAccount(resp.AsJson()));
        }
    }
}
