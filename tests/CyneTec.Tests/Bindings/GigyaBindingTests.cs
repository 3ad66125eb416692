using Com.Gigya.Android.Sdk;
using Com.Gigya.Android.Sdk.Api;
using Com.Gigya.Android.Sdk.Network;
using Com.Gigya.Android.Sdk.UI.Plugin;
using Jvm.SignIn;
using Xunit;

namespace CyneTec.Tests.Bindings;

// The sign-in binding on the runtime stand-in: bound calls reach the Java side, Java callbacks reach managed overrides.
// The sign-in service's session and settings are one per process: tests that use them share the "SignIn" collection.
[Collection("SignIn")]
public class GigyaBindingTests
{
    /// <summary>
    /// A callback that never arrives fails the test with a TimeoutException instead of hanging it.
    /// </summary>
    static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    class ScreenCallback : GigyaPluginCallback
    {
        public readonly List<string> Events = new();
        public readonly TaskCompletionSource<Java.Lang.Object> Done = new();

        public override void OnAfterScreenLoad(GigyaPluginEvent p0)
        {
            // Calls the Java default first, then records the event, so "load" comes before the
            // outcome in Events.
            base.OnAfterScreenLoad(p0);
            Events.Add("load");
        }

        public override void OnLogin(Java.Lang.Object p0)
        {
            Events.Add("login");
            // The Java account object is handed to the waiting test.
            Done.TrySetResult(p0);
        }

        // base reaches the Java default (nonvirtual), not this override again
        public override void OnCanceled()
        {
            base.OnCanceled();
            Events.Add("canceled");
            // Completing with null is how ShowAsync reports a cancelled screen set.
            Done.TrySetResult(null);
        }
    }

    class ApiCallback : GigyaCallback
    {
        public readonly TaskCompletionSource<Java.Lang.Object> Result = new();
        public override void OnSuccess(Java.Lang.Object p0) => Result.TrySetResult(p0);
        /// <summary>
        /// Errors complete the same task, so callers check the type of the result.
        /// </summary>
        public override void OnError(GigyaError p0) => Result.TrySetResult(p0);
    }

    static async Task<Java.Lang.Object> ShowAsync(string pick)
    {
        // A null pick cancels the screen set, and a uid signs in as that account, as the expected
        // events below show.
        SignInService.ScreenSetUser = _ => Task.FromResult(pick);
        var callback = new ScreenCallback();
        Gigya.Instance.ShowScreenSet("Login", true, new Dictionary<string, Java.Lang.Object> { ["lang"] = "en" }, callback);
        var result = await callback.Done.Task.WaitAsync(Wait);
        // The expected events are "load" and then the outcome: "canceled" for a null pick, "login"
        // otherwise.
        Assert.Equal(["load", pick == null ? "canceled" : "login"], callback.Events);
        return result;
    }

    static async Task<Java.Lang.Object> SendAsync(string api)
    {
        var callback = new ApiCallback();
        Gigya.Instance.Send(api, new Dictionary<string, Java.Lang.Object>(), callback);
        return await callback.Result.Task.WaitAsync(Wait);
    }

    [Fact]
    public async Task LoginSessionAndApiCallsFollowTheScreenSetAndLogout()
    {
        var uid = SignInService.AddAccount("""{"UID":"u-1","profile":{"email":"a@b.c"}}""");
        // Logs out first so a session left by an earlier test in the "SignIn" collection does not
        // count.
        Gigya.Instance.Logout();
        Assert.Same(Gigya.Instance, Gigya.Instance);
        Assert.False(Gigya.Instance.IsLoggedIn);
        Assert.Null(await ShowAsync(null));
        Assert.False(Gigya.Instance.IsLoggedIn);

        var account = await ShowAsync(uid);
        Assert.IsType<Com.Gigya.Android.Sdk.Account.Models.GigyaAccount>(account);
        // Gson writes the Java account out as JSON, so its profile can be read with
        // System.Text.Json.
        var json = System.Text.Json.Nodes.JsonNode.Parse(new GoogleGson.Gson().ToJson(account));
        Assert.Equal("a@b.c", (string)json["profile"]["email"]);
        Assert.True(Gigya.Instance.IsLoggedIn);
        // A session token is 32 uppercase hexadecimal characters.
        Assert.Matches("^[0-9A-F]{32}$", Gigya.Instance.Session.SessionToken);

        var response = Assert.IsType<GigyaApiResponse>(await SendAsync("accounts.getAccountInfo"));
        Assert.Contains("\"UID\":\"u-1\"", response.AsJson());

        Gigya.Instance.Logout();
        Assert.False(Gigya.Instance.IsLoggedIn);
        // After logout, an API call completes with a GigyaError whose code is UnauthorizedUser,
        // not with a response.
        var error = Assert.IsType<GigyaError>(await SendAsync("accounts.verifyLogin"));
        Assert.Equal(SdkObject.UnauthorizedUser, error.ErrorCode);
    }

    [Fact]
    public void ConfigCreatedFromCSharpKeepsWhatItsSettersSet()
    {
        // A Config built from C# returns through its getters the values its setters were given.
        var config = new Config { ApiKey = "key", AccountCacheTime = 5, InterruptionsEnabled = false };
        Assert.Equal(("key", 5, false), (config.ApiKey, config.AccountCacheTime, config.InterruptionsEnabled));
    }
}
