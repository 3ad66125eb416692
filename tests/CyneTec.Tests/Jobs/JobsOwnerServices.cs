using System.Text.Json.Nodes;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages;
using CyneTec.Models;
using Microsoft.Maui.Controls;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// Ratings, bookings, membership, rewards, campaigns, referrals, SOS, inquiries, parts and updates as a user carries them out on the start: typed at the screen, checked on the screen and in the backend's store.
public class JobsOwnerServices : JobSteps
{
    [Fact]
    public void The_membership_card_shows_the_points_and_a_benefit_its_vouchers()
    {
        Home();
        // The rank on the home page opens the card; the buttons beside it the points and the benefits.
        Assert.Contains("Budi Santoso", Do("tap \"Rank name silver\""));
        Assert.StartsWith("uid-id-1", ((MembershipCardViewModel)Phone.Screen.CurrentPage.BindingContext).QRCodeContent);
        var history = Do("back", "tap \"Point history\"");
        Assert.Contains("1,250", history);
        Assert.Contains("Service - 5,000 km · 200", history);

        Assert.Contains("[1] Service", Do("back", "tap benefitsButton"));
        Assert.Contains("Free oil change\nOnce a year", Do("tap Service"));
    }

    // A reward is an owner's from its tier on: Budi (Silver) has the Silver one, Minh (Bronze) sees it in the Silver rank ahead.
    [Theory]
    [InlineData("budi@example.com", "ID", "Rank name silver\n[1] Service")]
    [InlineData("minh@example.com", "VN", "Silver rank\n[1] Service")]
    public void A_reward_is_an_owners_from_its_tier_on(string email, string market, string benefits)
    {
        Home(email, d => { d["rewards"]![0]!["tier_from"] = "Silver"; d["rewards"]![0]!["market"] = market; });
        Assert.Contains(benefits, Do("tap benefitsButton"));
    }

    [Fact]
    public void A_running_campaign_is_listed_and_opens_its_detail()
    {
        Home();
        var screen = Do("tap campaignListButton");
        Assert.Contains("Riding Day", screen);
        Assert.True(screen.IndexOf("Riding Day") < screen.IndexOf("Past festival"), screen);
        Assert.Contains("Check in at the event", Do("tap Riding Day"));
    }


    [Fact]
    public void A_dealers_ratings_open_from_its_detail_and_a_helpful_vote_is_stored()
    {
        Home(data: d => d["sales_ratings"]!.AsArray().Add(JsonNode.Parse("""
            { "sales_history_id": "SH0001", "owner": "uid-id-2", "dealer_id": "ID001", "category": "Sales", "sales_date": "2026-11-01T00:00:00Z", "rating": 5, "comment": "Great sales", "helpful": {} }
            """)));
        Do("tap Menu dealer");
        WaitAllowing("Dealer Cilandak");
        Assert.Contains("(0217654321)", Do("tap Dealer Cilandak"));
        var screen = Do("tap Contact service rating");
        Assert.Contains("Great sales", screen);
        Assert.Contains("x 0", screen);

        // The comment's helpful vote: stored, and counted on the comment.
        Do("tap Helpful");
        Until(() => (bool?)Store.Rows("sales_ratings").Single()["helpful"]!["uid-id-1"] == true);
        Wait("x 1");
        Assert.Contains("== Dealer Cilandak ==", Do("back"));
    }

    [Fact]
    public void Live_chat_shows_the_chat_page_from_the_bucket()
    {
        Home("minh@example.com");
        var html = Store.Root["s3"]!["prd-yta-appdb-comn"]!["param/ZALLEVEL/subiz_v2.html"]!.GetValue<string>();
        Do("tap \"Menu dealer\"");
        WaitAllowing("Dai ly Quan 1");
        var screen = Do("tap buttonSubizChat");
        Assert.True(screen.Contains($"(web page {html.Length} characters of HTML)"), screen);
        // Closed, the chat gives the dealer page its chat button back.
        Assert.Contains("Dai ly Quan 1", Do("tap Close"));
        Assert.True(((BaseViewModel)Phone.Screen.CurrentPage.BindingContext).IsShowButtonSubizChat);
    }

    [Fact]
    public void Parts_status_lists_the_bikes_parts_with_their_next_replacement()
    {
        Home("minh@example.com", d => d["motorcycles"]![3]!["usr_parts"] = JsonNode.Parse("""
            [{ "category_cd": "EO", "term": 6, "distance": 3000, "last_replaced_date": "2026-09-01T00:00:00Z", "next_replace_date": "2027-03-01T00:00:00Z" }]
            """));
        // The bike's parts column: the menu grid picks its column by where the finger lands.
        var screen = Do("tap \"Mc infor parts status\"");
        Assert.Contains("Parts name engine oil · Next replacement · 01/03/2027 · Last replaced · 01/09/2026", screen);
    }

    [Fact]
    public void A_friends_referral_code_is_applied_once()
    {
        Home();
        var screen = Do("tap Menu settings", "tap Referral code");
        Assert.Contains("ID1001", screen);

        Do("type 3 ID1002", "tap Send");
        Assert.Contains("Invitation success alert title", start.WaitFor("Invitation success"));
        Assert.Equal("uid-id-2", (string)Owner("uid-id-1")["invited_by"]);
        Assert.Equal(1, (int)Owner("uid-id-2")["referral"]!["invitation_use_of_time"]!);
    }

    [Fact]
    public void An_inquiry_is_sent_to_the_contact_centre_with_its_number()
    {
        Home();
        var screen = Do("tap Menu settings", "tap Contact us title");
        Assert.Contains("«Budi Santoso»", screen);

        Do("type 4 \"My brake squeaks\"", "tap Contact us send");
        Assert.Contains("Content thank you", start.WaitFor("ThankForContactPage"));
        var mail = Assert.Single(Store.Mails);
        Assert.Contains("My brake squeaks", mail.ToJsonString());

        // The customer's copy, from the inquiry template of the language and country.
        Do("tap \"Content send email\"");
        Until(() => Store.Mails.Count == 2);
        Assert.Equal("budi@example.com", (string)Store.Mails[1]["to"]![0]);
        var body = (string)Store.Mails[1]["body"];
        foreach (var text in new[] { "Dear Budi Santoso", "My brake squeaks", "Phone: 081234567890" })
            Assert.Contains(text, body);
    }
}
