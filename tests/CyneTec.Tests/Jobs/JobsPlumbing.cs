using CyneTec.Views.Pages;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// The forced update as the start runs it; pending requests are in JobsService, the push in JobsPush.
public class JobsPlumbing : JobSteps
{
    [Fact]
    public void A_required_newer_version_keeps_asking_to_update_and_under_maintenance_the_app_stops()
    {
        Launch(d => d["app_version"]!["androidLatestVersion"] = "99.0.0");
        Wait("Allow");
        Do("answer Allow");
        Wait("Force update version title");
        Assert.Contains("(opened in another app: android.intent.action.VIEW market://details?id=", Do("answer OK"));
        Wait("Force update version title");

        // The store no longer requires it, and the service stops: the app goes on, and stops at the service stop page.
        Store.Root["app_version"]!["androidLatestVersion"] = "1.0.0";
        Store.Root["app_version"]!["TelnelixServiceStopFlg"] = true;
        Do("network off", "network on");
        Wait("Sign in (");
        Do("type email budi@example.com", "tap \"Sign in\"");
        Wait("(Start button)");
        Do("tap \"Start button\"");
        Until(() => Phone.Screen.CurrentPage is ServiceStopPage);
    }

    // The message page lays a message out by its type's name: a General one shows its general text.
    [Fact]
    public void A_general_message_opens_in_its_own_layout()
    {
        Home();
        Do("tap \"Menu message\"");
        Assert.Contains("Get double points in December.", Do("tap \"Motor Club\""));
    }
}
