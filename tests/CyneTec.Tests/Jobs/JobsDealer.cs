using System.Reflection;
using CyneTec.Helpers;
using CyneTec.Services;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// The dealer jobs (J15, J17) as a user carries them out on the start: typed at its screen, checked on the screen and in the stores.
public class JobsDealer : JobSteps
{
    /// <summary>The device has no location fix, and the app (a new process) has read none.</summary>
    static void NoFix()
    {
        Android.App.AndroidDevice.Location = null;
        typeof(DeviceLocation).GetField("_location", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);
    }

    public override void Dispose()
    {
        NoFix();
        base.Dispose();
    }

    /// <summary>The dealer list, the location question answered when the device asks it.</summary>
    string Dealers()
    {
        Do("tap \"Menu dealer\"");
        return WaitAllowing("Dealer Depok");
    }

    /// <summary>Picks a slot on the booking page's calendar (its number on the first week shown), confirms the booking and answers the alert.</summary>
    void BookAt(int slot)
    {
        Do("tap 3");
        start.WaitFor("Mon ");
        start.Screen(1.5);
        Do($"tap {slot}", "tap OK", "tap \"Input infor go next\"");
        Wait("Date and time");
        Do("tap OK");
        Wait("Awaiting approval");
        Do("answer OK");
        Wait("HomePage");
    }

    (DayOfWeek, int) At(System.Text.Json.Nodes.JsonNode booking) =>
        DateTimeOffset.Parse(Store.Str(booking, "reservation_datetime")) is var at ? (at.DayOfWeek, at.Hour) : default;

    [Fact]
    public void J15_dealers_are_listed_nearest_first_one_is_kept_as_a_favourite_and_its_detail_calls_and_mails()
    {
        Home();
        NoFix();
        Do("location -6.37 106.83");
        var list = Dealers();
        Assert.Matches(@"Dealer Depok · 0\.5km · \[\d+\] ☆.*\n.*Dealer Cilandak · 8\.9km.*\n.*Dealer Bekasi \(closed\) · - km", list);

        // The nearest is marked as a favourite, kept on the phone.
        Assert.Contains("Dealer Depok · 0.5km · [6] ★", Do("tap ☆"));
        Assert.True(ServiceHelper.GetService<IDataService>().GetIsFavoritedDealer("ID002"));

        Do("tap \"Dealer Depok\"");
        Wait("== Dealer Depok ==");
        Assert.Contains("(opened in another app: android.intent.action.VIEW tel:0217777888)", Do("tap 2"));
        Assert.Contains("(opened in another app: android.intent.action.VIEW mailto:depok@dealer.example?subject=", Do("tap depok@dealer.example"));
        Assert.Contains("(opened in another app: android.intent.action.CHOOSER", Do("tap \"Contact email\""));
    }

    [Fact]
    public void J17_a_service_is_booked_at_a_dealer_and_an_approved_booking_is_changed_then_cancelled()
    {
        // The approved booking is a month ahead.
        Home(data: d => d["bookings"]![0]!["reservation_datetime"] = DateTime.UtcNow.Date.AddDays(30).AddHours(9).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"));
        Dealers();
        Do("tap \"Dealer Depok\"");
        Wait("== Dealer Depok ==");
        Do("tap Title");
        Wait("Service item ksg");
        // The bike, a service, then Saturday 09:00 on the calendar (its first week always has it).
        Do("pick 1 1", "tap \"Service item ksg description\"");
        BookAt(34);
        var booked = Store.Rows("bookings").Single(b => Store.Str(b, "dealer_cd") == "ID002");
        Assert.Equal(("Waiting", "KSG", "MH3SG3190NK000001"), (Store.Str(booked, "reservation_status"), Store.Str(booked, "service_contents"), Store.Str(booked, "vin_hin")));
        Assert.Equal((DayOfWeek.Saturday, 9), At(booked));

        // The approved booking moves to Saturday 10:00 and waits for approval again.
        var history = Do("tap Menu settings", "tap Service booking history");
        Assert.Matches(@"Dealer Cilandak · .* · Approved · \[2\] \(Change booking\).*\n.*Dealer Depok · .* 09:00 · KSG · .* · Waiting for approval", history);
        Do("tap Change booking", "answer OK");
        Wait("Dealer Cilandak");
        BookAt(42);
        var changed = Store.Rows("bookings").Single(b => Store.Str(b, "request_id") == "B000000");
        Assert.Equal(("Waiting", "ID001", "Periodic service"), (Store.Str(changed, "reservation_status"), Store.Str(changed, "dealer_cd"), Store.Str(changed, "service_contents")));
        Assert.Equal((DayOfWeek.Saturday, 10), At(changed));

        // The history shows the change; then it is cancelled there (the latest booking comes first).
        Assert.Matches(@"Dealer Cilandak · .* 10:00 · Periodic service · .* · Waiting for approval", Do("tap Menu settings", "tap Service booking history"));
        Do("tap \"Cancel booking\"", "answer OK");
        Until(() => Store.Str(changed, "reservation_status") == "Cancelled");
        Assert.Contains("Cancelled", start.WaitFor("Book again"));
    }
}
