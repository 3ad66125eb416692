using Xunit;

namespace CyneTec.Tests.Jobs;

// Issue 18's cases on the start: what the app shows after a change it made, the master data from the session's start,
// the referral code and its link, the dealer area filter.
public class JobsAppGaps : JobSteps
{
    const string ReferralLink = "https://www.passport.example/referral/index.html?page=ReferralCodePage&invitation_code=id1002";

    [Fact]
    public void A_registered_bike_shows_at_once_and_a_removed_one_leaves_home()
    {
        // The list is read (and kept) before each change.
        Assert.Contains("NMAX 155", Home());
        // S002: the bike's phone is the account's, no SMS.
        Do("tap \"Mc infor register motocycle\"", "type vinEntry MH3SG3190NK000003", "type telEntry 081234567890", "tap \"Input infor go next\"");
        Assert.Contains("XMAX 250", Wait("VerificationSucceededPage"));
        // Its link opens the bike's detail.
        Do("tap \"XMAX 250\"");
        Wait("Warranty start date");
        Assert.Contains("XMAX 250", Do("back", "back"));
        // A verified SMS code.
        Do("tap \"Mc infor register motocycle\"", "type vinEntry MH3SG3190NK000002", "type telEntry 081299998888", "tap \"Input infor go next\"");
        Wait("Verification sms");
        Do("type 8 " + SmsCode(), "tap OK");
        Assert.Contains("AEROX 155", Wait("VerificationSucceededPage"));
        // Its card's customise button (the number before it on the screen) opens its removal.
        var customise = System.Text.RegularExpressions.Regex.Match(Do("back"), @"\[(\d+)\] \(tap\) · AEROX 155").Groups[1].Value;
        Assert.NotEqual("", customise);

        Do($"tap {customise}", "tap \"Remove motorcycle page\"");
        Wait("MH3SG3190NK000002");
        Do("tap \"Remove button\"");
        Wait("Dialog warning");
        Do("answer OK");
        Wait("HomePage");
        Assert.DoesNotContain("(tap) · AEROX 155", start.Screen(1));
    }

    [Fact]
    public void The_booking_history_names_its_dealers_before_the_dealer_tab_was_opened()
    {
        Home();
        Assert.Contains("Dealer Cilandak · ", Do("tap Menu settings", "tap Service booking history"));
    }

    [Fact]
    public void A_typed_code_is_upper_cased_and_the_referral_link_opens_the_code_page_warm_and_cold()
    {
        Home();
        Do("tap Menu settings", "tap Referral code", "type 3 id 1009", "tap Send");
        Wait("Input infor code is not match");
        // Typing again clears the old error.
        var screen = Do("type 3 id 1002");
        Assert.Contains("«ID1002»", screen);
        Assert.DoesNotContain("Input infor code is not match", screen);

        Do("tap Menu home", "link " + ReferralLink);
        Assert.Contains("«ID1002»", Wait("ReferralCodePage"));
        Launch(link: ReferralLink);
        Assert.Contains("«ID1002»", Wait("ReferralCodePage"));
    }

    [Fact]
    public void A_district_chosen_in_the_area_filter_returns_to_the_dealer_list()
    {
        Home();
        Do("tap \"Menu dealer\"");
        WaitAllowing("Dealer Depok");
        Do("tap \"Searching filter category\"", "tap \"Searching filter area filter\"", "tap \"DKI Jakarta\"");
        Wait("DistrictsPage");
        Do("tap \"Jakarta Selatan\"");
        var screen = Wait("Searching filter area filter Jakarta Selatan DKI Jakarta");
        Assert.Contains("== DealerPage ==", screen);
        Assert.Contains("Dealer Cilandak", screen);
        Assert.DoesNotContain("Dealer Depok", screen);
    }
}
