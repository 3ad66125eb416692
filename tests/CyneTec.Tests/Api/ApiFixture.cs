using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using CyneTec.Helpers;
using CyneTec.Services;
using Microsoft.Extensions.DependencyInjection;
using Stubs.Backend;
using Stubs.Device;
using Xunit;
using Environment = CyneTec.Apis.Environment;

namespace CyneTec.Tests.Api;

/// <summary>
/// xUnit creates one ApiFixture for every test class in this collection; disabling parallelization
/// keeps the process-wide environment variable and IPlatformApplication.Current from being changed
/// under tests that run at the same time.
/// </summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public sealed class ApiCollection : ICollectionFixture<ApiFixture>
{
    public const string Name = "Api";
}

/// <summary>The app's services as DependencyInjection joins them, signed in as an owner of the in-process backend.</summary>
public sealed class ApiFixture : IAsyncLifetime
{
    public BackendHost Backend { get; private set; }

    public Store Store => Backend.Store;

    /// <summary>
    /// Looked up again on every access rather than cached in a field.
    /// </summary>
    public IDataService Data => ServiceHelper.GetService<IDataService>();

    public async Task InitializeAsync()
    {
        Backend = await BackendHost.StartAsync();
        // OfflineAsync later swaps this same variable and then sets it back to Backend.BaseUrl.
        System.Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", Backend.BaseUrl);
        // A new Guid gives every run its own temp folder, so nothing written by an earlier run is
        // found.
        Phone.Install(Path.Combine(Path.GetTempPath(), "cynetec-api-" + Guid.NewGuid()), typeof(DataService).Assembly);
        UserSetting.Set(StorageKey.Locale, "ID");
        var services = new ServiceCollection().AddApplication();
        services.AddAutoMapper(typeof(MappingProfile));
        services.AddHttpClient<CloudFrontService>(client => client.BaseAddress = new Uri(Environment.CloudFrontDomain));
        // Registered after AddApplication, so GetService returns this instance: with Microsoft's
        // container, the last registration of a service type wins.
        services.AddSingleton<IGigyaService>(new SignedInOwner(Store, "uid-id-1"));
        // Application is null in this host; only Services is given.
        IPlatformApplication.Current = new Host(services.BuildServiceProvider());
        // Runs last, once the service provider is in place, with the same "ID" locale stored
        // above.
        await Data.InitAsync("ID");
    }

    public async Task DisposeAsync() => await Backend.DisposeAsync();

    /// <summary>Runs the action with the services unreachable.</summary>
    public async Task OfflineAsync(Func<Task> action)
    {
        // Set before the action runs, so calls made inside it fail on the network.
        System.Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", "http://127.0.0.1:9");
        try
        {
            await action();
        }
        finally
        {
            // In finally, so the backend is reachable again even when the action throws, as the
            // tests that assert on the thrown exception expect.
            System.Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", Backend.BaseUrl);
        }
    }

    private sealed class Host(IServiceProvider services) : IPlatformApplication
    {
        public IServiceProvider Services => services;

        public IApplication Application => null;
    }

    /// <summary>The signed-in account: its signed UID is traded at the credentials API, as the sign-in service does.</summary>
    private sealed class SignedInOwner(Store store, string uid) : IGigyaService
    {
        /// <summary>
        /// Once fetched, the same credentials are returned for the rest of the fixture's life.
        /// </summary>
        private GigyaCognitoAWSCredentials _credentials;

        public async Task<GigyaCognitoAWSCredentials> GetCredentialsAsync()
        {
            if (_credentials != null)
                return _credentials;
            var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            // The signature is the Base64 of an HMAC-SHA1 over "<seconds>_uid", keyed with the
            // backend's SignatureKey; for this fixture the signed text is the Unix time in seconds
            // followed by "_uid-id-1".
            var signature = Convert.ToBase64String(HMACSHA1.HashData(store.SignatureKey, Encoding.UTF8.GetBytes(timestamp + "_" + uid)));
            using var http = new HttpClient();
            http.DefaultRequestHeaders.Add("x-api-key", Environment.CognitoAuthApiGatewayEndpointApiKey);
            var answer = await http.PostAsJsonAsync(Environment.CognitoAuthApiGatewayEndpoint, new { uid, uidsignature = signature, signaturetimestamp = timestamp });
            // The answer's "data" object supplies identityId, token and country for the
            // credentials.
            var data = JsonNode.Parse(await answer.Content.ReadAsStringAsync())["data"];
            return _credentials = new GigyaCognitoAWSCredentials((string)data["identityId"], (string)data["token"], (string)data["country"]);
        }

        /// <summary>
        /// The remaining members give fixed answers: always logged in, with no account object and
        /// nothing to show.
        /// </summary>
        public bool IsProfileAppearingSoon => false;
        public bool IsLoggedIn => true;
        public TaskCompletionSource<bool> RegisterTaskSource { get; } = new();
        public GigyaAccount GigyaAccount => null;
        public Task<bool> RestoreSessionAsync() => Task.FromResult(true);
        public Task<GigyaCognitoAWSCredentials> LoginAsync(string locale, Action loggedInCallback) => GetCredentialsAsync();
        public Task<bool> LogoutAsync() => Task.FromResult(true);
        public Task<GigyaAccount> GetAccountInfoAsync() => Task.FromResult<GigyaAccount>(null);
        public Task ShowPorfileAsync(string locale) => Task.CompletedTask;
        public Task ApplyPushAsync() => Task.CompletedTask;
    }
}
