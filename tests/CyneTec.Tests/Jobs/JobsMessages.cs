using System.Text.Json.Nodes;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Xunit;

namespace CyneTec.Tests.Jobs;

// Messages as a user reads them on the start: the inbox, a message's copy box, link and booking buttons, and the ratings asked for in messages.
public class JobsMessages : JobSteps
{
    static string Iso(TimeSpan fromNow) => (DateTime.UtcNow + fromNow).ToString("yyyy-MM-ddTHH:mm:ssZ");

    static void Messages(JsonObject d)
    {
        var general = d["messages"]!.AsArray().Single(m => (string)m!["message_id"] == "M0002")!;
        general["message_copy"] = "CODE-@@@vin_hin@@@";
        general["parameters"] = JsonNode.Parse("""{ "link_url": "https://www.motorclub.example/form?name=@@@name@@@", "link_name": "Details", "vin_code": "MH3SG3190NK000001" }""");
        // The service the thank-you message asks about was yesterday, the purchase too, and the booking is next week.
        d["motorcycles"]![0]!["services"]![0]!["service_date"] = Iso(TimeSpan.FromDays(-1));
        d["bookings"]![0]!["reservation_datetime"] = Iso(TimeSpan.FromDays(7));
        d["messages"]!.AsArray().Add(JsonNode.Parse($$"""
            { "message_id": "M0003", "owner": "uid-id-1", "market": "ID", "type": "Sales", "message_datetime": "{{Iso(TimeSpan.FromHours(-2))}}",
              "message_title": "Thanks for your purchase", "messages": ["Please rate your purchase."], "messages_local": ["Silakan beri nilai."], "from": "Sales Cilandak",
              "parameters": { "sales_history_id": "SH001", "purchase_date": "{{Iso(TimeSpan.FromDays(-1))}}", "dealer_id": "ID001", "vin_code": "MH3SG3190NK000001", "model_name": "NMAX 155" } }
            """));
        d["messages"]!.AsArray().Add(JsonNode.Parse($$"""
            { "message_id": "M0004", "owner": "uid-id-1", "market": "ID", "type": "Booking", "message_datetime": "{{Iso(TimeSpan.FromHours(-1))}}",
              "message_title": "Booking approved", "messages": ["Your booking is approved."], "messages_local": ["Booking disetujui."], "from": "Booking Cilandak",
              "parameters": { "request_id": "ID261210001", "dealer_id": "ID001", "vin_code": "MH3SG3190NK000001" } }
            """));
    }

    /// <summary>The numbers of the tappable areas with nothing written on them (the stars) after <paramref name="text"/>.</summary>
    static List<string> Stars(string screen, string text) =>
        System.Text.RegularExpressions.Regex.Matches(screen[screen.IndexOf(text)..], @"\[(\d+)\] \(tap\)").Select(m => m.Groups[1].Value).ToList();

    /// <summary>The number of the control drawn just above <paramref name="label"/> (a feedback button above its caption).</summary>
    static string Above(string screen, string label) =>
        System.Text.RegularExpressions.Regex.Matches(screen[..screen.IndexOf(label)], @"\[(\d+)\]").Last().Groups[1].Value;

    [Fact]
    public void Messages_open_from_the_inbox_with_their_copy_box_link_booking_buttons_and_ratings()
    {
        Home(data: Messages);
        Do("tap Menu message");
        var screen = Wait("Messages are kept for a limited period.");
        Assert.Contains("Menu message (4)", screen);

        // A general message: its code is copied, its link opens with the owner's name in it.
        screen = Do("tap Motor Club");
        Assert.Contains("CODE-MH3SG3190NK000001", screen);
        Assert.Contains("(toast: Copied to clipboard)", Do("tap Copy"));
        Assert.Equal("CODE-MH3SG3190NK000001", Clipboard.GetTextAsync().Result);
        screen = Do("tap Details");
        Assert.True(screen.Contains("https://www.motorclub.example/form?name=Budi"), screen);

        // Opened, it counts as read.
        Assert.Contains("Menu message (3)", Do("back"));

        // A booking message: the approved booking is cancelled from it, and its buttons go.
        Do("tap Booking Cilandak", "tap \"Cancel booking\"", "answer OK");
        Until(() => (string)Store.Rows("bookings").Single()["reservation_status"] == "Cancelled");
        Assert.DoesNotContain("Change booking", start.Screen(1));

        // The thank-you message rates the service: four stars, submitted.
        Do("back", "tap Dealer Cilandak");
        screen = start.Screen(1);
        Do("tap " + Stars(screen, "Please rate the service.")[3], "tap \"Sales rating submit\"");
        Wait("Rating maintenance thanks for your evaluation");
        Assert.Equal(4, (int)Store.Rows("service_ratings").Single(r => (string)r["service_history_id"] == "SV0001")["rating"]!);

        // The sales message rates the purchase: five stars, a point of each kind, submitted.
        Do("answer OK", "back", "tap Sales Cilandak");
        screen = start.Screen(1);
        screen = Do("tap " + Stars(screen, "Please rate your purchase.")[4]);
        Do("tap " + Above(screen, "Sales rating external clean"), "tap " + Above(screen, "Sales rating good attitude"),
            "type \"Sales rating enter your opinion\" \"Friendly staff\"", "tap \"Sales rating submit\"");
        Until(() => Store.Rows("sales_ratings").Any());
        var rating = Store.Rows("sales_ratings").Single();
        Assert.Equal(5, (int)rating["rating"]!);
        Assert.Equal(1, (int)rating["ev_attitude"]!);
        Assert.Equal("Friendly staff", (string)rating["comment"]);
    }

    [Fact]
    public void A_general_message_without_parameters_is_listed_and_opens()
    {
        Home(data: d => d["messages"]!.AsArray().Single(m => (string)m!["message_id"] == "M0002")!["parameters"] = null);
        Do("tap Menu message");
        Wait("Messages are kept for a limited period.");
        Do("tap \"Motor Club\"");
        Wait("Get double points in December.");
    }
}
