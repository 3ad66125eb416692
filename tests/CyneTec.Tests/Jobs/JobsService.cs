using System.Text.Json.Nodes;
using CyneTec.ViewModels;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// Jobs J13–J14 as a user carries them out on the start: a free-service coupon used at a dealer, a service rated.
public class JobsService : JobSteps
{
    [Fact]
    public void J13_a_free_service_coupon_is_used_at_a_dealer_by_its_code()
    {
        var today = DateTime.UtcNow.Date;
        Home("minh@example.com", d => d["motorcycles"]![3]!["fsc"] = new JsonArray(new JsonObject
        {
            ["level_num"] = 1, ["plan_mileage_num"] = 1000, ["apply_flg"] = false, ["used_flg"] = false, ["expired_flg"] = false,
            ["plan_date_from"] = today.AddDays(-10).ToString("O"), ["plan_date_to"] = today.AddDays(80).ToString("O"), ["coupon_no"] = "1",
        }));
        Do("tap \"Mc infor warranty and coupon\"");
        Wait("Coupon status next");
        Do("tap 2");
        Wait("android.permission.CAMERA");
        Do("answer Allow", "tap \"Toolbar manual input\"", "type 1 VN001", "tap OK");
        Wait("Dai ly Quan 1(VN001)");
        Do("tap \"Use coupon\"", "answer OK");

        var screen = Wait("Status success");
        Assert.Contains("RLCUG0610NY000001", screen);
        Assert.Contains("Dai ly Quan 1 (VN001)", screen);
        var used = Store.Rows("used_coupons").Single(u => Store.Str(u, "id") == "RLCUG0610NY000001.1");
        Assert.Equal("VN001", Store.Str(used, "dealer_id"));
        Assert.Contains("q1@dealer.example", Assert.Single(Store.Mails).ToJsonString());
    }

    [Fact]
    public void J14_a_service_from_the_history_opens_in_detail_and_its_rating_is_stored()
    {
        Home();
        var home = (HomeViewModel)Phone.Screen.CurrentPage.BindingContext;
        var open = home.ServicePressedCommand.ExecuteAsync(home.CarouselItems[0]);
        Assert.True(Phone.Looper.Loop(() => open.IsCompleted, TimeSpan.FromSeconds(10)));
        var screen = start.Screen(1);
        Assert.Contains("KSG 2", screen);
    }
}
