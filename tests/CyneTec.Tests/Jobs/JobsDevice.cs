using Xunit;

namespace CyneTec.Tests.Jobs;

// Jobs that rest on what the sign-in SDK and the phone show: the profile screen-set (the booking's guard), a hand-off (an inquiry's).
public class JobsDevice : JobSteps
{
    [Fact]
    public void A_booking_without_the_owners_phone_asks_for_it_in_the_profile_then_books()
    {
        Home();
        // The owner's phone is cleared in the profile.
        Do("tap \"Menu settings\"", "tap \"Owner infor owner profile\"");
        Wait("Allow");
        Do("answer Allow");
        Wait("Standard-3.0-ProfileUpdate");
        Do("type username \"\"", "tap Save");

        Do("tap \"Menu dealer\"");
        WaitAllowing("Dealer Depok");
        Do("tap \"Dealer Depok\"");
        Wait("== Dealer Depok ==");
        Do("tap Title");
        Wait("Service booking account tittle");
        Do("answer OK");
        Assert.Contains("username: «»", Wait("Standard-3.0-ProfileUpdate"));
        // Another account's e-mail is refused there: the same owner stays signed in.
        Do("type username 081234567890", "type email sari@example.com", "tap Save");
        Assert.Contains("Login identifier exists", Wait("another account's"));
        Do("type email budi@example.com", "tap Save");
        Wait("== Dealer Depok ==");
        Do("tap Title");
        Wait("Service item ksg");
        Assert.Contains("«Budi Santoso»", Do("tap \"Menu settings\"", "tap \"Contact us title\""));
    }

    [Fact]
    public void The_contact_centre_is_reached_from_the_inquiry_by_its_channels()
    {
        Home("minh@example.com");
        Do("tap \"Menu settings\"", "tap \"Contact us title\"");
        Wait("Zalo content link");
        Assert.Contains("(opened in another app: android.intent.action.VIEW mailto:cskh@motor-vn.example)", Do("tap cskh@motor-vn.example"));
        Assert.Contains("(opened in another app: android.intent.action.VIEW https://zalo.me/18001234)", Do("tap \"Zalo content link\""));
    }
}
