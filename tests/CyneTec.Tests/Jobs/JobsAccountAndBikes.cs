using CyneTec.Helpers;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// Sign-in, area, tour, registration and bikes as a user carries them out on the start: typed at its screen, checked on the screen and in the backend's store.
public class JobsAccountAndBikes : JobSteps
{
    [Fact]
    public void Sign_in_restores_on_the_next_start_and_settings_signs_out_for_another_owner()
    {
        Home();
        Assert.Equal(("uid-id-1", "budi@example.com"), (UserSetting.Uid, UserSetting.Get(StorageKey.GigyaEmail)));

        // The next start restores the session: no sign-in screen, straight to the app, which registers for pushes.
        Launch();
        Wait("HomePage");
        Until(() => Store.Rows("pushes").Any(p => Store.Str(p, "owner") == "uid-id-1"));
        Do("tap \"Menu settings\"", "tap Logout");
        Wait("Confirm logout");
        Do("answer OK");
        Wait("Sign in");
        Assert.Null(SecureStorage.Default.GetAsync("accountjson").Result);
        Until(() => !Store.Rows("pushes").Any());
        // Closing the sign-in ends it without an account, and the app closes as on a phone.
        Do("answer Close");
        Wait("the app is not open");
        // Another owner signing in on this phone has his own rank.
        Launch();
        Wait("Sign in (");
        Do("type email minh@example.com", "tap \"Sign in\"");
        Wait("Rank name bronze");
    }

    [Fact]
    public void A_profile_without_a_country_chooses_one_then_the_area_then_takes_the_tour_and_opts_in_to_pushes()
    {
        // The phone's notifications are off for the app: the tour asks to allow them.
        SignIn("sari@example.com");
        Do("notifications off");
        Wait("Vietnam");
        Do("tap Indonesia", "tap \"Start button\"");
        Assert.Equal("ID", UserSetting.Get(StorageKey.Locale));

        // The notification area, first run.
        Wait("SelectUserAreaPage");
        Do("pick 1 3", "pick 3 2", "tap OK");
        var area = Store.OwnerByUid("uid-id-2")["notification_area"];
        Assert.Equal(("32", "3276"), (Store.Str(area, "province_id"), Store.Str(area, "district_id")));

        // The tour, page by page, then home; it is not shown again.
        Wait("Feature1 message title");
        Assert.Empty(Store.Rows("pushes"));
        Do("tap OK");
        Until(() => Store.Rows("pushes").Any(p => Store.Str(p, "owner") == "uid-id-2"));
        Do("notifications on", "tap 2", "tap 4");
        Assert.Contains("✓ Feature3", start.Screen());
        Do("tap \"Menu home\"");
        Wait("HomePage");
        Assert.Equal("False", UserSetting.Get(StorageKey.IsShowAppFeature));
    }

    [Fact]
    public void A_bike_registered_with_the_SMS_code_is_the_owners_and_its_welcome_message_opens()
    {
        Home();
        Do("tap \"Mc infor register motocycle\"", "type vinEntry MH3SG3190NK000002", "type telEntry 081299998888", "tap \"Input infor go next\"");
        Wait("Verification sms");
        // A wrong code is refused; the one sent by SMS is taken.
        Do("type 8 000000", "tap OK");
        Assert.Null(Store.Str(Store.Rows("motorcycles").Single(m => Store.Str(m, "vin") == "MH3SG3190NK000002"), "owner"));
        Do("type 8 " + SmsCode(), "tap OK");
        Wait("VerificationSucceededPage");
        Assert.Equal("uid-id-1", Store.Str(Store.Rows("motorcycles").Single(m => Store.Str(m, "vin") == "MH3SG3190NK000002"), "owner"));

        Do("tap \"Verification succeeded check message\"");
        Assert.Contains("Your motorcycle is registered.", Wait("== Message detail =="));
        var welcome = Store.Rows("messages").Single(m => Store.Str(m, "type") == "Welcome");
        Until(() => welcome["checked"]?["uid-id-1"] != null);
    }

    [Fact]
    public void A_bike_typed_after_the_SMS_code_was_cancelled_is_applied_for_anew()
    {
        Home();
        Do("tap \"Mc infor register motocycle\"", "type vinEntry MH3SG3190NK000002", "type telEntry 081299998888", "tap \"Input infor go next\"");
        Wait("Verification sms");
        // Cancelled, the code's bike and phone give way to others, for which Next applies (S002: the account's phone).
        Do("tap Cancel", "type vinEntry MH3SG3190NK000003", "type telEntry 081234567890", "tap \"Input infor go next\"");
        Assert.Contains("XMAX 250", Wait("VerificationSucceededPage"));
        Assert.Equal("uid-id-1", Store.Str(Store.Rows("motorcycles").Single(m => Store.Str(m, "vin") == "MH3SG3190NK000003"), "owner"));
        Assert.Null(Store.Str(Store.Rows("motorcycles").Single(m => Store.Str(m, "vin") == "MH3SG3190NK000002"), "owner"));
    }

    [Fact]
    public void A_bike_is_renamed_on_the_phone_then_removed_from_the_account()
    {
        Home();
        Do("tap 5", "tap \"Edit name\"", "type 1 Blue Arrow", "submit 1");
        Assert.Contains("NMAX 155, Blue Arrow", Wait("Blue Arrow"));
        Assert.Equal("Blue Arrow", CyneTec.Helpers.LocalData.MotocycleLocalData.Of("MH3SG3190NK000001").NickName);

        // The remove page shows the newest service's mileage; the account no longer owns it, and the home page no longer shows it.
        Do("tap 5", "tap \"Remove motorcycle page\"");
        Assert.Contains("5,000 km", Wait("MH3SG3190NK000001"));
        Do("tap \"Remove button\"");
        Wait("Dialog warning");
        Do("answer OK");
        Wait("HomePage");
        Assert.DoesNotContain("NMAX 155", start.Screen(1));
        var bike = Store.Rows("motorcycles").Single(m => Store.Str(m, "vin") == "MH3SG3190NK000001");
        Assert.Equal((null, "uid-id-1"), (Store.Str(bike, "owner"), Store.Str(bike, "deleted_by")));
    }

    [Fact]
    public void Bike_detail_shows_the_warranty_and_the_coupons_from_the_backend()
    {
        Home();
        Do("tap \"Mc infor warranty and coupon\"");
        var detail = Wait("Free service coupon");
        Assert.Contains("G3E6E-0000001", detail);
        Assert.Contains("01/06/2029", detail);
        Assert.Contains("Coupon status used", detail);
        Assert.Contains("Coupon status next", detail);
    }
}
