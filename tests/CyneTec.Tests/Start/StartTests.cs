using CyneTec.Views.Pages;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Start;

// The start as the README runs it: the app opens on the device, the user signs in through the
// screen-set, and the touches lead to the owner's home, which shows what the backend holds.
[Collection("Device")]
public class StartTests
{
    const string Account = """{ "UID": "uid-id-1", "profile": { "email": "budi@example.com", "firstName": "Budi", "lastName": "Santoso", "country": "ID" } }""";

    [Fact]
    public void Signing_in_on_the_screen_set_leads_to_the_owners_home_and_a_restart_restores_it_clean()
    {
        var data = Path.Combine(Path.GetTempPath(), "cynetec-start-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        File.WriteAllText(Path.Combine(data, "accounts.json"), Account);
        using var start = Stubs.Device.Start.Launch(new StartOptions { DataFolder = data, Accounts = { Path.Combine(data, "accounts.json") } });

        // The user answers what the app shows, as it comes (the consent alert comes once per install,
        // so the app's process-wide state decides whether it comes before or after the sign-in).
        Until(() =>
        {
            var screen = start.Screen();
            var step = screen.Contains("(Allow)") ? "answer Allow"
                : screen.Contains("Sign in (") && !screen.Contains("budi") ? "type email budi@example.com"
                : screen.Contains("Sign in (") ? "tap Sign in"
                : Phone.Screen.CurrentPage is SelectCountryPage ? "tap Start button"
                : Phone.Screen.CurrentPage is AppFeaturePage ? "tap Menu home"
                : null;
            if (step != null)
                Assert.Equal("", start.Device(step));
            return Phone.Screen.CurrentPage is HomePage;
        });

        var bike = start.Backend.Store.Rows("motorcycles").First(m => (string)m["owner"] == "uid-id-1")["model"]!["model_name"]!.ToString();
        Assert.Contains(bike, start.WaitFor(bike));
        Assert.Contains("uid-id-1", File.ReadAllText(Path.Combine(data, "secure-storage.json")));

        // Work the closed app left queued (a timer, a posted message) ends with it; the restart with the same data
        // restores the session (no screen-set) and draws nothing of the last run.
        Microsoft.Maui.Controls.Application.Current!.Dispatcher.DispatchDelayed(TimeSpan.FromSeconds(1), () => Phone.Dialogs.Add(new Dialog("Leftover", null, ["OK"], (_, _) => { })));
        start.Dispose();
        using var next = Stubs.Device.Start.Launch(new StartOptions { DataFolder = data });
        Until(() => next.Screen().Contains("Sign in (") || Phone.Screen.CurrentPage is HomePage);
        Assert.DoesNotContain("Sign in (", next.Screen(1.5));
        Assert.DoesNotContain("Leftover", next.Screen());
    }

    static void Until(Func<bool> condition) => Assert.True(Phone.Looper.Loop(condition, TimeSpan.FromSeconds(30)), "timed out on:\n" + Phone.Screen.Render());
}
