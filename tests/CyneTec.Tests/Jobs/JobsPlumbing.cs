using System.Text.Json.Nodes;
using CyneTec.Views.Pages;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// Jobs J29 (forced update) and J30 (pending requests) as the start runs them; the push is in JobsPush.
public class JobsPlumbing : JobSteps
{
    [Fact]
    public void J29_a_required_newer_version_keeps_asking_to_update_and_under_maintenance_the_app_stops()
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

    [Fact]
    public void J30_a_coupon_used_while_the_network_is_off_is_sent_when_it_comes_back()
    {
        Home("minh@example.com", d =>
        {
            d["motorcycles"]![3]!["fsc"] = new JsonArray(new JsonObject
            {
                ["level_num"] = 1, ["plan_mileage_num"] = 1000, ["apply_flg"] = false, ["used_flg"] = false, ["expired_flg"] = false,
                ["plan_date_from"] = DateTime.UtcNow.AddDays(-10).ToString("yyyy-MM-ddTHH:mm:ssZ"), ["plan_date_to"] = DateTime.UtcNow.AddDays(80).ToString("yyyy-MM-ddTHH:mm:ssZ"),
            });
            // The dealer's expiry in the form the app reads (yyyyMMdd).
            d["dealers"]![3]!["expire_date"] = "20991231";
        });
        Do("tap \"Mc infor warranty and coupon\"");
        Wait("Coupon status next");
        Do("tap 2");
        Wait("android.permission.CAMERA");
        Do("answer Allow", "tap \"Toolbar manual input\"", "type 1 VN001", "tap OK");
        Wait("Dai ly Quan 1(VN001)");
        // The coupon is used as the network goes: the app checks it itself and keeps the request.
        Do("network off", "tap \"Use coupon\"", "answer OK");
        Wait("Error network");
        Assert.Contains("Status no internet", Do("answer OK"));
        Assert.DoesNotContain(Store.Rows("used_coupons"), u => Store.Str(u, "id") == "RLCUG0610NY000001.1");
        // Back online, the next page the user opens loads, and the kept request goes with it.
        Do("network on", "tap Close");
        Until(() => Store.Rows("used_coupons").Any(u => Store.Str(u, "id") == "RLCUG0610NY000001.1" && Store.Str(u, "dealer_id") == "VN001"));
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
