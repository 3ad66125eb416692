/*
 * Each test seeds the stub backend through the data callback of JobSteps, then runs the app
 * through sign-in or home. It drives the screens with typed commands and checks the screen text,
 * the intents handed to other apps, or the rows left in the backend store.
 */
using System.Text.Json.Nodes;
using CyneTec.Models;
using CyneTec.ViewModels;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// The backend's answers as the app's callers read them: codes, ids and data on the screen.
public class JobsBackend : JobSteps
{
    [Fact]
    public void The_area_list_is_of_the_country_the_app_is_set_to()
    {
        // Sari's record says VN; her app is set to Indonesia, so it is offered Indonesia's provinces.
        SignIn("sari@example.com", d => d["owners"]![1]!["market"] = "VN");
        // Tapping Indonesia sets the app's country before the area page opens, so the pickers list
        // that country's areas rather than those of her record's market.
        Wait("Vietnam");
        Do("tap Indonesia", "tap \"Start button\"");
        Wait("SelectUserAreaPage");
        Do("pick 1 3", "pick 3 2", "tap OK");
        // The area is saved by a backend call, so Until runs the app until the owner row holds it
        // instead of reading the row at once.
        Until(() => Owner("uid-id-2")["notification_area"] != null);
        var area = Owner("uid-id-2")["notification_area"];
        Assert.Equal(("32", "3276"), (Store.Str(area, "province_id"), Store.Str(area, "district_id")));
    }

    [Fact]
    public void The_home_banner_is_the_first_in_display_order_of_those_in_their_period()
    {
        // The id goes into both the image URL and the link URL, so the link that opens shows which
        // banner was chosen.
        JsonNode Banner(int id, int order, string from, string to) => JsonNode.Parse($$"""
            { "id": {{id}}, "market": "ID", "image_url": "s3://prd-yta-appdb-comn/img/p{{id}}.png", "link_url": "https://www.motorclub.example/promo/{{id}}",
              "effective_datetime": "{{from}}T00:00:00Z", "expire_datetime": "{{to}}T00:00:00Z", "disp_order": {{order}} }
            """);
        var home = Home(data: d =>
        {
            // Banner 3 sorts first by display order, but its period has ended, so banner 4 is the
            // only one in its period.
            d["promotions"]!.AsArray().Add(Banner(3, -1, "2025-01-01", "2025-12-31"));
            d["promotions"]!.AsArray().Add(Banner(4, 0, "2026-01-01", "2099-12-31"));
        });
        Assert.Contains("[10] (tap)", home);
        Wait("Launcher other app");
        // The opened link ends in /promo/4, so the banner shown is banner 4.
        Assert.Contains("(opened in another app: android.intent.action.VIEW https://www.motorclub.example/promo/4)", Do("tap 10"));
    }

    [Fact]
    public void A_bike_past_the_vehicle_limit_is_refused_with_its_message()
    {
        // Minh may have one bike, and has it; the backend knows another with his phone.
        Home("minh@example.com", d =>
        {
            // The added bike has no owner and carries Minh's phone, so registering it gets past
            // the VIN and phone checks and is refused only by the limit.
            d["vehicle_limit"] = 1;
            d["motorcycles"]!.AsArray().Add(JsonNode.Parse("""
                { "vin": "RLCUG0610KY000123", "market": "VN", "owner": null, "tel": "0901234567", "engine_no": "G3R3E-0000123", "model": { "model_code": "BJ9", "model_name": "Grande" } }
                """));
        });
        Do("tap \"Mc infor register motocycle\"", "type vinEntry RLCUG0610KY000123", "type telEntry 0901234567", "tap \"Input infor go next\"");
        Wait("Input infor error max vehicles registered");
    }

    [Fact]
    public void The_bikes_policy_documents_are_downloaded_from_the_backend_and_opened()
    {
        Home();
        Do("tap \"Mc infor warranty and coupon\"");
        Wait("Free service coupon");
        // Both policy menus take the same path; file is the name the downloaded document must end
        // in.
        foreach (var (menu, file) in new[] { ("Menu warranty break line policy", "warranty.pdf"), ("Menu coupon break line policy", "service.pdf") })
        {
            Do($"tap \"{menu}\"");
            Wait("(web page");
            // The open button downloads the document and hands it to a viewer with its type (shown once, as it happens).
            Assert.Equal("", start.Device("tap 2"));
            Assert.Matches($@"\(opened in another app: android.intent.action.VIEW content://\S+/{file} application/pdf\)", Wait("opened in another app"));
            Do("tap Close");
            Wait("Free service coupon");
        }
    }

    [Fact]
    public void A_dealers_hours_show_and_an_open_dealer_nearby_is_offered_for_SOS()
    {
        // Depok is open around the clock.
        Home(data: d =>
        {
            // Open at 0000 and close at 2359 on every kind of day keeps the second dealer open
            // whatever time the test runs.
            foreach (var day in new[] { "weekday", "saturday", "sunday" })
                (d["dealers"]![1]![$"bizhour_{day}_open_time"], d["dealers"]![1]![$"bizhour_{day}_close_time"]) = ("0000", "2359");
        });
        // The location is cleared, then set by the device command, so the SOS search uses only
        // that position.
        Android.App.AndroidDevice.Location = null;
        Do("location -6.37 106.83");
        Do("tap \"Mc infor sos call\"");
        // WaitAllowing answers the location permission prompt if the device shows it first.
        WaitAllowing("MH3SG3190NK000001");
        // The SOS view model is polled directly until one of its filled dealer rows is Dealer
        // Depok.
        Until(() => ((SOSViewModel)Phone.Screen.CurrentPage.BindingContext).DealersToShow?.OfType<CyneTec.Views.Controls.SOSDealer.FillItem>().Any(r => r.Item?.Name == "Dealer Depok") == true);

        Do("tap \"Menu dealer\"");
        Wait("Dealer Cilandak");
        // Cilandak keeps its seed hours, shown on the detail page as two open - close lines.
        Assert.Contains("08:00 - 17:00\n08:00 - 14:00", Do("tap \"Dealer Cilandak\""));
    }

    [Fact]
    public void A_vouchers_expiry_date_shows_on_its_benefit()
    {
        // Making the first reward a Voucher makes its expiry date appear on the Service benefit
        // list.
        Home(data: d => d["rewards"]![0]!["category"] = "Voucher");
        Do("tap benefitsButton", "tap Service");
        Wait("31/12/2027");
    }

    [Fact]
    public void A_code_is_refused_as_ones_own_full_or_once_invited_and_a_new_code_is_unique()
    {
        // Budi has no code yet, and Sari already has the first one the backend would give; Sari's code is used up; Minh has one left.
        Home(data: d =>
        {
            // With no referral, Budi is given a new code; the expected ID1002 shows that ID1001,
            // already Sari's, is skipped.
            d["owners"]![0]!["referral"] = null;
            d["owners"]![1]!["referral"]!["invitation_code"] = "ID1001";
            d["owners"]![1]!["referral"]!["invitation_use_of_time"] = 5;
            d["owners"]![2]!["referral"] = JsonNode.Parse("""{ "invitation_code": "VN5000", "invitation_use_of_time": 0, "invitation_limit_of_time": 5, "invited_flg": false }""");
        });
        Assert.Contains("ID1002", Do("tap \"Menu settings\"", "tap \"Referral code\""));
        // Budi's own code and Sari's used-up code are each refused with their own message.
        foreach (var (code, message) in new[] { ("ID1002", "Input infor cannot use your own invitation code"), ("ID1001", "Api error title") })
        {
            Do($"type 3 {code}", "tap Send");
            Wait(message);
        }
        Do("type 3 VN5000", "tap Send");
        Wait("Invitation success");
        // VN5000 has uses left and is accepted once; sending it again is refused because Budi is
        // now marked as invited.
        Do("answer OK", "type 3 VN5000", "tap Send");
        Wait("Input infor user is already invited");
    }
}
