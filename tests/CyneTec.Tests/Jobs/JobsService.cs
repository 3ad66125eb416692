using System.Text.Json.Nodes;
using CyneTec.ViewModels;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// Services as a user carries them out on the start: a free-service coupon used at a dealer (also with the network off), a service rated.
public class JobsService : JobSteps
{
    /// <summary>A date as the backend sends it (the app reads dates in this one form).</summary>
    static string DaysFromNow(int days) => DateTime.UtcNow.AddDays(days).ToString("yyyy-MM-ddTHH:mm:ssZ");

    /// <summary>Opens Minh's free-service coupon (his first one open, at <paramref name="level"/>) and types dealer VN001's code: the coupon's use page.</summary>
    void UsingCouponAtVN001(int level = 1, Action<JsonObject> data = null)
    {
        Home("minh@example.com", d =>
        {
            d["motorcycles"]![3]!["fsc"] = new JsonArray(new JsonObject
            {
                ["level_num"] = level, ["plan_mileage_num"] = 1000, ["apply_flg"] = false, ["used_flg"] = false, ["expired_flg"] = false,
                ["plan_date_from"] = DaysFromNow(-10), ["plan_date_to"] = DaysFromNow(80), ["coupon_no"] = level.ToString(),
            });
            data?.Invoke(d);
        });
        Do("tap \"Mc infor warranty and coupon\"");
        Wait("Coupon status next");
        Do("tap 2");
        Wait("android.permission.CAMERA");
        Do("answer Allow", "tap \"Toolbar manual input\"", "type 1 VN001", "tap OK");
        Wait("Dai ly Quan 1(VN001)");
    }

    [Fact]
    public void A_free_service_coupon_is_used_at_a_dealer_by_its_code()
    {
        UsingCouponAtVN001();
        Do("tap \"Use coupon\"", "answer OK");

        var screen = Wait("Status success");
        Assert.Contains("RLCUG0610NY000001", screen);
        Assert.Contains("Dai ly Quan 1 (VN001)", screen);
        var used = Store.Rows("used_coupons").Single(u => Store.Str(u, "id") == "RLCUG0610NY000001.1");
        Assert.Equal("VN001", Store.Str(used, "dealer_id"));
        Assert.Contains("q1@dealer.example", Assert.Single(Store.Mails).ToJsonString());
    }

    [Fact]
    public void A_coupon_used_while_the_network_is_off_is_sent_when_it_comes_back()
    {
        // The dealer's expiry in the form the app reads (yyyyMMdd). Level 2: the process keeps the coupons it used offline
        // (UserSetting.UsingCoupons), and the tests' apps share one process.
        UsingCouponAtVN001(2, d => d["dealers"]![3]!["expire_date"] = "20991231");
        // The coupon is used as the network goes: the app checks it itself and keeps the request.
        Do("network off", "tap \"Use coupon\"", "answer OK");
        Wait("Error network");
        Assert.Contains("Status no internet", Do("answer OK"));
        Assert.DoesNotContain(Store.Rows("used_coupons"), u => Store.Str(u, "id") == "RLCUG0610NY000001.2");
        // Back online, the next page the user opens loads, and the kept request goes with it.
        Do("network on", "tap Close");
        Until(() => Store.Rows("used_coupons").Any(u => Store.Str(u, "id") == "RLCUG0610NY000001.2" && Store.Str(u, "dealer_id") == "VN001"));
    }

    /// <summary>Budi's latest service (SV0001) done <paramref name="daysAgo"/> days ago.</summary>
    static Action<JsonObject> ServiceDoneAgo(int daysAgo, int ratingDays = 90) => d =>
    {
        d["motorcycles"]![0]!["services"]![0]!["service_date"] = DaysFromNow(-daysAgo);
        d["rating_days"] = ratingDays;
    };

    /// <summary>From the home page: the bike's used coupon opens its service (SV0000); the arrow steps to the later one (SV0001).</summary>
    string OpenLatestService()
    {
        Do("tap \"Mc infor warranty and coupon\"");
        Wait("Coupon status used");
        Do("tap 4");
        Wait("First check");
        return Do("tap 2");
    }

    [Fact]
    public void A_service_from_the_history_opens_in_detail_and_its_rating_is_stored()
    {
        // A reminder of the bike's next free service.
        Home(data: d =>
        {
            ServiceDoneAgo(5)(d);
            d["messages"]!.AsArray().Add(JsonNode.Parse($$"""
                { "message_id": "M0009", "owner": "uid-id-1", "market": "ID", "type": "ReminderFreeService", "message_datetime": "{{DaysFromNow(-1)}}",
                  "message_title": "Free service", "parameters": { "vin_code": "MH3SG3190NK000001", "plan_date": "{{DaysFromNow(20)}}", "recommend_month": "2027-01-15T00:00:00Z" } }
                """));
        });
        // Each row shows its service's mileage and day; the newest carries the reminder.
        var rows = Do("tap \"Mc infor service history\"");
        Assert.Contains("MH3SG3190NK000001", rows);
        Assert.Matches(@"- \[\d+\] 5,000 km · \d\d/\d\d/\d{4} · Mc infor recommend time · Reminder title fsc · .* · 01/2027\n- \[\d+\] 1,000 km · 11/06/2026 · ", rows);
        var history = (ServiceViewModel)Phone.Screen.CurrentPage.BindingContext;
        Assert.Equal(["SV0001", "SV0000"], history.OrderedServices.Select(s => s.ServiceId));

        Do("back");
        Assert.Contains("Oil changed", OpenLatestService());
        Assert.Contains("Engine oil\nOIL-10W40", Do("tap \"Service detail items\""));
        Do("tap \"Add review\"");
        Wait("Waiting time");
        Do("tap 4", "tap 6", "tap \"Sales rating submit\"");
        Wait("Rating maintenance thanks for your evaluation");
        Assert.DoesNotContain("Add review", Do("answer OK"));
        var rating = Store.Rows("service_ratings").Single(r => Store.Str(r, "service_history_id") == "SV0001");
        Assert.Equal(("uid-id-1", "4", "1"), (Store.Str(rating, "owner"), Store.Str(rating, "rating"), Store.Str(rating, "ev_service")));
    }

    [Fact]
    public void A_rating_past_its_days_is_refused_by_the_app_or_by_the_backend()
    {
        // The app allows 90 days; this backend allows 3, so a 5-day-old service passes the app and is refused (E008) there.
        Home(data: ServiceDoneAgo(5, ratingDays: 3));
        OpenLatestService();
        // SV0001, refused by the backend (the popup closes); then the arrow back to SV0000, months old, refused by the app before it calls (the popup stays).
        foreach (var (steps, after) in new[] { (new string[0], "== ServiceDetailPage =="), (["tap 1"], "== RatingBarPopup ==") })
        {
            Do([.. steps, "tap \"Add review\""]);
            Wait("Waiting time");
            Do("tap 4", "tap \"Sales rating submit\"");
            Wait("Rating has expired");
            Assert.StartsWith(after, Do("answer OK"));
        }
        Assert.Single(Store.Rows("service_ratings"));

        // A bike that never changed owner, whose first service (SV0000) has no day: the app refuses its rating too.
        Launch(d => (d["motorcycles"]![0]!["owner_changed_date"], d["motorcycles"]![0]!["services"]![1]!["service_date"]) = (null, null));
        Wait("HomePage");
        Do("tap \"Mc infor warranty and coupon\"");
        Wait("Coupon status used");
        Do("tap 4");
        Wait("First check");
        Do("tap \"Add review\"");
        Wait("Waiting time");
        Do("tap 4", "tap \"Sales rating submit\"");
        Wait("Rating has expired");
        Assert.Single(Store.Rows("service_ratings"));
    }
}
