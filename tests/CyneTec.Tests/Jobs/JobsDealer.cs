using System.Text.RegularExpressions;
using CyneTec.Helpers;
using CyneTec.Services;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// The dealer jobs (the list, bookings, SOS) as a user carries them out on the start: typed at its screen, checked on the screen and in the stores.
public class JobsDealer : JobSteps
{
    /// <summary>The device has no location fix.</summary>
    static void NoFix() => Android.App.AndroidDevice.Location = null;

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
    public void Dealers_are_listed_nearest_first_one_is_kept_as_a_favourite_and_its_detail_calls_and_mails()
    {
        // Depok has a rating.
        Home(data: d => d["service_ratings"]![0]!["dealer_id"] = "ID002");
        NoFix();
        Do("location -6.37 106.83");
        var list = Dealers();
        Assert.Matches(@"Dealer Depok · 0\.5km · \[\d+\] ☆.*\n.*Dealer Cilandak · 8\.9km.*\n.*Dealer Bekasi \(closed\) · - km", list);

        // The nearest is marked as a favourite, kept on the phone; each row marks a dealer that takes bookings.
        Assert.Contains("Dealer Depok · 0.5km · [6] ★ · Jl. Margonda Raya 100, Depok · Service container service reservation", Do("tap ☆"));
        Assert.True(ServiceHelper.GetService<IDataService>().GetIsFavoritedDealer("ID002"));

        // Its detail: the star, the phone, the mail, the share and the facilities (the icons open their PDF).
        Do("tap \"Dealer Depok\"");
        Assert.Contains("[1] ★", Wait("== Dealer Depok =="));
        Assert.Contains("4 ★\n11/06/2026\nQuick and friendly", Wait("Quick and friendly"));
        Assert.Contains("(opened in another app: android.intent.action.VIEW tel:0217777888)", Do("tap 3"));
        // The mail to the dealer holds the owner's name, phone and e-mail; the dealer shared by e-mail holds the dealer's.
        var mail = Do("tap depok@dealer.example");
        Assert.Contains("(opened in another app: android.intent.action.SENDTO mailto:depok@dealer.example)\n  subject: Contact dealer by email subject", mail);
        Assert.Contains("Name: Budi Santoso<br/>Phone: 081234567890<br/>Email: budi@example.com", mail);
        var detail = Do("tap \"Contact email\"");
        Assert.Contains("(opened in another app: android.intent.action.CHOOSER android.intent.action.SEND)\n  text: <p>Dealer Depok</p>", detail);
        Assert.Contains("0217777888", detail);
        Assert.Matches(@"Facility facilities\n\[5\] \(tap\)", detail);
        Do("tap 5");
        Wait("== PdfPage ==");

        // Started again on the same data, the list shows the favourite at once.
        Launch();
        Wait("NMAX 155");
        Assert.Matches(@"Dealer Depok · 0\.5km · \[\d+\] ★", Dealers());
    }

    [Fact]
    public void A_service_is_booked_at_a_dealer_and_an_approved_booking_is_changed_then_cancelled()
    {
        // The approved booking is a month ahead, for Budi's other bike (a bike's waiting request holds back another for it).
        Home(data: d =>
        {
            d["motorcycles"]![2]!["owner"] = "uid-id-1";
            (d["bookings"]![0]!["reservation_datetime"], d["bookings"]![0]!["vin_hin"]) =
                (DateTime.UtcNow.Date.AddDays(30).AddHours(9).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"), "MH3SG3190NK000003");
        });
        Dealers();
        Do("tap \"Dealer Depok\"");
        Wait("== Dealer Depok ==");
        Do("tap Title");
        Wait("Service item ksg");
        // The NMAX (second in the list), a service, then Saturday 09:00 on the calendar (its first week always has it).
        Do("pick 1 2", "tap \"Service item ksg description\"");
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
        var changed = Store.Rows("bookings").Single(b => Store.Str(b, "request_id") == "ID261210001");
        Assert.Equal(("Waiting", "ID001", "Periodic service"), (Store.Str(changed, "reservation_status"), Store.Str(changed, "dealer_cd"), Store.Str(changed, "service_contents")));
        Assert.Equal((DayOfWeek.Saturday, 10), At(changed));

        // The history shows the change; then it is cancelled there (the latest booking comes first).
        Assert.Matches(@"Dealer Cilandak · .* 10:00 · Periodic service · .* · Waiting for approval", Do("tap Menu settings", "tap Service booking history"));
        Do("tap \"Cancel booking\"", "answer OK");
        Until(() => Store.Str(changed, "reservation_status") == "Cancelled");
        Assert.Contains("Cancelled", start.WaitFor("Book again"));
    }

    [Fact]
    public void Sos_shows_the_bike_calls_its_roadside_number_and_the_dealers_nearby()
    {
        // Every dealer is open all day, every day.
        Action<System.Text.Json.Nodes.JsonObject> allDay = d =>
        {
            foreach (var dealer in d["dealers"]!.AsArray())
            {
                foreach (var day in new[] { "weekday", "saturday", "sunday" })
                    (dealer[$"bizhour_{day}_open_time"], dealer[$"bizhour_{day}_close_time"]) = ("0000", "2359");
                foreach (var day in new[] { "mon", "tue", "wed", "thu", "fri", "sat", "sun" })
                    dealer[$"bizday_{day}_flg"] = true;
                dealer["expire_date"] = "20991231";
            }
        };
        Home(data: allDay);
        NoFix();
        Do("location -6.37 106.83");
        // Cilandak, the bike's roadside dealer, is starred in the dealer list.
        Do("tap " + Regex.Match(Dealers(), @"Cilandak · 8\.9km · \[(\d+)\]").Groups[1].Value, "tap \"Menu home\"");
        // The bike's SOS column: the menu grid picks its column by where the finger lands.
        Do("tap \"Mc infor sos call\"");
        // The bike, then the dealers within 10 km (once the location may be read), roadside service first.
        var nearby = WaitAllowing("Dealer Depok");
        Assert.Contains("MH3SG3190NK000001", nearby);
        Assert.Matches(@"Road Service · 8\.9km · Dealer Cilandak · \[\d+\] 0217654321\n- \[\d+\] \[\d+\] ★ · 0\.5km · Dealer Depok · \[\d+\] 0217777888", nearby);
        // The call button (the second tappable icon) dials the bike's roadside dealer.
        var screen = Do("tap 2");
        Assert.True(screen.Contains("tel:0217654321"), screen);
        // The message icon hands the owner's details and where the phone is to the chat app, the text escaped as one link parameter.
        screen = Do("tap 1");
        Assert.Contains("VIEW whatsapp://send?phone=https://wa.me/62217654321&text=%3Chtml%3E", screen);
        Assert.Contains("VIN%3A%20MH3SG3190NK000001", screen);

        // Each dealer dials its number and opens its detail.
        Assert.Contains("tel:0217777888", Do("tap " + Regex.Match(nearby, @"\[(\d+)\] 0217777888").Groups[1].Value));
        Do("tap \"Dealer Depok\"");
        Assert.Contains("(0217777888)", Wait("== Dealer Depok =="));

        // Started again 21 km from it, the SOS list keeps the starred dealer.
        Do("location -6.10 106.80");
        Launch(allDay);
        Wait("NMAX 155");
        Do("tap \"Mc infor sos call\"");
        Assert.Contains("21.3km · Dealer Cilandak", Wait("Dealer Cilandak"));
    }

    [Fact]
    public void A_bike_with_a_waiting_request_is_not_booked_again_and_the_calendar_keeps_the_dealers_hours()
    {
        static string Days(int days) => DateTime.UtcNow.Date.AddDays(days).AddHours(9).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
        void BookingAtDepok()
        {
            Dealers();
            Do("tap \"Dealer Depok\"");
            Wait("== Dealer Depok ==");
            Do("tap Title");
            Wait("Service item ksg");
            Do("pick 1 1", "tap \"Service item ksg description\"");
        }

        // Budi's request for his bike, sent three days ago, still waits for the dealer's answer.
        Home(data: d => (d["bookings"]![0]!["reservation_status"], d["bookings"]![0]!["reservation_datetime"], d["bookings"]![0]!["create_date"]) = ("Waiting", Days(30), Days(-3)));
        BookingAtDepok();
        Do("tap 3");
        start.WaitFor("Mon ");
        // Next week at Depok: open 09–12 on Sunday (the first column), 08–17 on weekdays, 08–15 on Saturday (the last).
        var week = Do("tap >");
        Assert.Matches(@"14:00 · \[\d+\] \(tap\)( · \[\d+\] \S · \S){6}\n", week);
        Assert.Matches(@"15:00 · \[\d+\] \(tap\)( · \[\d+\] \S · \S){5} · \[\d+\] \(tap\)\n", week);
        // Friday 15:00: the waiting request (three days old) holds it back.
        Do("tap 82", "tap OK", "tap \"Input infor go next\"");
        Wait("Reservation exists check more1 day");

        // Cancelled, the request no longer holds the bike back; the new one's id begins with today's date, and it holds back another.
        Do("answer OK", "back", "back");
        Wait("Dealer Cilandak");
        var history = Do("tap \"Menu settings\"", "tap \"Service booking history\"");
        Assert.Contains("261210-001", history);
        Do("tap \"Cancel booking\"", "answer OK");
        Until(() => Store.Str(Store.Rows("bookings").First(), "reservation_status") == "Cancelled");
        BookingAtDepok();
        BookAt(34);
        Do("tap \"Menu settings\"");
        Wait($"{DateTime.UtcNow:yyMMdd}-001 · Waiting for approval");
        BookingAtDepok();
        Do("tap 3");
        start.WaitFor("Mon ");
        Do("tap 42", "tap OK", "tap \"Input infor go next\"");
        Wait("Reservation exists check less1 day");
    }
}
