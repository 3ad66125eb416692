using System.Text.Json.Nodes;
using CyneTec.Helpers;
using Stubs.Backend;
using Stubs.Device;
using Xunit;
using DeviceStart = Stubs.Device.Start;

namespace CyneTec.Tests.Jobs;

// What every job test does on the start: opens the app on its own device and backend, types at the screen and waits for what it shows.
[Collection("Device")]
public abstract class JobSteps : IDisposable
{
    static readonly string Accounts = Path.Combine(Root(AppContext.BaseDirectory), "stubs", "Device", "accounts.json");
    readonly string folder = Path.Combine(Path.GetTempPath(), "cynetec-jobs-" + Guid.NewGuid().ToString("N"));
    protected DeviceStart start;
    // The device's runtime permissions before the test: it leaves them as it found them.
    readonly HashSet<string> granted = new(Android.App.AndroidDevice.GrantedPermissions);

    static string Root(string dir) => File.Exists(Path.Combine(dir, "CyneTec.slnx")) ? dir : Root(Path.GetDirectoryName(dir));

    protected Store Store => start.Backend.Store;

    protected JsonObject Owner(string uid) => Store.OwnerByUid(uid);

    /// <summary>Starts the app (again, as a new process on the same device) against the backend's seed data as <paramref name="data"/> changes it, opened from <paramref name="link"/> if given.</summary>
    protected void Launch(Action<JsonObject> data = null, string link = null)
    {
        start?.Dispose();
        Directory.CreateDirectory(folder);
        var seed = Store.Load(null).Root;
        data?.Invoke(seed);
        File.WriteAllText(Path.Combine(folder, "seed.json"), seed.ToJsonString());
        start = DeviceStart.Launch(new StartOptions { DataFolder = Path.Combine(folder, "device"), BackendData = Path.Combine(folder, "seed.json"), Accounts = { Accounts }, Link = link });
    }

    public virtual void Dispose()
    {
        Android.App.AndroidDevice.NotificationsEnabled = true;
        Android.App.AndroidDevice.Notifications.Clear();
        Android.App.AndroidDevice.GrantedPermissions.IntersectWith(granted);
        start?.Screen(1);
        start?.Dispose();
    }

    /// <summary>Types each command at the device (each must be understood) and returns the screen after the last.</summary>
    protected string Do(params string[] commands)
    {
        foreach (var command in commands)
        {
            var screen = start.Screen();
            var error = start.Device(command);
            Assert.True(error == "", $"{command}: {error}\n{screen}");
        }
        return start.Screen();
    }

    /// <summary>Runs the app until the backend's store shows what the job leaves.</summary>
    protected static void Until(Func<bool> done) => Assert.True(Phone.Looper.Loop(done, TimeSpan.FromSeconds(20)), "timed out");

    protected string Wait(string text)
    {
        var screen = start.WaitFor(text);
        Assert.Contains(text, screen);
        return screen;
    }

    /// <summary>The code of the last verification SMS the screen shows (the messages app's notification).</summary>
    protected string SmsCode() =>
        System.Text.RegularExpressions.Regex.Matches(Wait("verification code is"), @"verification code is (\d+)").Last().Groups[1].Value;

    /// <summary>Runs the app until the screen shows <paramref name="text"/>, allowing the permission the device asks for first (once per device).</summary>
    protected string WaitAllowing(string text)
    {
        Phone.Looper.Loop(() => Phone.Screen.Render() is var s && (s.Contains("(Allow)") || s.Contains(text)), TimeSpan.FromSeconds(30));
        if (start.Screen(1).Contains("(Allow)"))
            Do("answer Allow");
        return Wait(text);
    }

    /// <summary>Opens the app and signs in with the account's e-mail through the sign-in screen-set.</summary>
    protected string SignIn(string email = "budi@example.com", Action<JsonObject> data = null)
    {
        Launch(data);
        Wait("Allow");
        Do("answer Allow");
        Wait("Sign in (");
        return Do("type email " + email, "tap \"Sign in\"");
    }

    /// <summary>Signs in and goes through the first start (the profile's country, the tour) to the home page.</summary>
    protected string Home(string email = "budi@example.com", Action<JsonObject> data = null)
    {
        var screen = SignIn(email, data);
        for (var steps = 0; !screen.Contains("HomePage") && steps < 10; steps++)
        {
            if (screen.Contains("(Start button)"))
                Do("tap \"Start button\"");
            else if (screen.Contains("(Menu home)"))
                Do("tap \"Menu home\"");
            screen = start.Screen(1);
        }
        return screen;
    }
}
