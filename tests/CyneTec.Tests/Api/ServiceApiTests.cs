/*
 * Drives the data service's booking calendar, offline queue, maintenance stop, master-table
 * refresh and mail calls against the shared backend. Tests set up or check state by reading and
 * editing the backend's Store directly. The fixture is shared, so whatever a test leaves in the
 * Store stays for the tests after it; the maintenance test clears its flag in finally for that
 * reason.
 */
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using Xunit;

namespace CyneTec.Tests.Api;

[Collection(ApiCollection.Name)]
public class ServiceApiTests(ApiFixture api)
{
    // A booked hour is no longer offered, and booking it again is refused.
    [Fact]
    public async Task ABookedHourIsNoLongerOffered()
    {
        // Always a Monday 2 to 8 days ahead: DayOfWeek counts Sunday as 0, so today plus (8 -
        // weekday) falls on weekday 1; on a Wednesday (3) this adds 5 days, and on a Sunday it
        // adds 8.
        var day = DateTime.Today.AddDays(7 - (int)DateTime.Today.DayOfWeek + 1).ToString("yyyy-MM-dd");
        // The calendar is asked for one day only, so BizSchedule[0] is that day; Single throws
        // unless exactly one 10 o'clock slot is listed.
        bool Free(ServiceBookingCalendarModel calendar) => calendar.BizSchedule[0].TimeSchedule.Single(t => t.Hour == 10).CanReserve;
        Assert.True(Free(await api.Data.GetServiceBookingCalendarAsync("ID001", day, day)));

        // A local function, so the same booking can be sent twice with identical arguments.
        Task<ServiceBookingApplyModel> Book() => api.Data.ApplyServiceBookingAsync(null, "ID001", "MH3SG3190NK000001", null,
            "Budi Santoso", "081234567890", $"{day}T10:00:00Z", "Waiting", "0", "Periodic service", "");
        var booked = await Book();
        Assert.True(booked.IsSuccess);
        Assert.False(Free(await api.Data.GetServiceBookingCalendarAsync("ID001", day, day)));
        // The second booking of the same hour gives E009.
        Assert.Equal("E009", (await Book()).Code);
        Assert.Equal("Dealer Cilandak", (await api.Data.GetServiceBookingByIdAsync(booked.RequestId)).DealerName);
    }

    // A confirmation that fails on the network is queued under its key and sent again later.
    [Fact]
    public async Task AFailedCheckIsQueuedAndResent()
    {
        // ThrowsAsync runs inside OfflineAsync, so the expected NoInternetException is caught
        // there and the endpoint is still restored afterwards.
        await api.OfflineAsync(() => Assert.ThrowsAsync<NoInternetException>(() => api.Data.CheckMessageAsync("Record", "M0001")));
        // The key is "Record" and "M0001" joined and lowercased.
        Assert.NotNull(api.Data.GetPendingApi<MessageCheckModel>("recordm0001"));

        await api.Data.RequestPendingApiAsync();
        Assert.Null(api.Data.GetPendingApi<MessageCheckModel>("recordm0001"));
        // The backend row's "checked" map is keyed by the fixture's uid, and its value is the type
        // that was sent.
        Assert.Equal("Record", (string)api.Store.Rows("messages").Single(m => (string)m["message_id"] == "M0001")["checked"]["uid-id-1"]);
    }

    // A service stop in appVersion.json stops calls before they are sent.
    [Fact]
    public async Task MaintenanceStopsCalls()
    {
        // The flag is set in the backend's app_version data, then CheckService is started and
        // awaited, so the check has read the flag before the next call is made.
        api.Store.Root["app_version"]["TelnelixServiceStopFlg"] = true;
        try
        {
            ServiceUpdateHelper.CheckService();
            await ServiceUpdateHelper.CheckServiceTask;
            await Assert.ThrowsAsync<MaintenanceException>(() => api.Data.GetReferralAsync());
        }
        finally
        {
            // Cleared and checked again so the tests after this one are not stopped.
            api.Store.Root["app_version"]["TelnelixServiceStopFlg"] = false;
            ServiceUpdateHelper.CheckService();
            await ServiceUpdateHelper.CheckServiceTask;
        }
    }

    // The dealer table is replaced, and announced, when its update time on S3 changes, not before.
    [Fact]
    public async Task TheDealerTableFollowsTheMasterUpdateTime()
    {
        var announced = new List<string>();
        // The list is the recipient; WeakReferenceMessenger holds recipients weakly, but the local
        // variable keeps the list alive for the whole test.
        WeakReferenceMessenger.Default.Register<DataTableChangedMessage>(announced, (r, m) => ((List<string>)r).Add(m.Value));
        // A first refresh brings the local tables up to the backend's current state before the
        // dealer's name is changed on the backend.
        await api.Data.UpdateMasterAsync();
        api.Store.Rows("dealers").Single(d => (string)d["id"] == "ID002")["name"] = "Dealer Depok Baru";

        announced.Clear();
        // With the update time unchanged, nothing is announced and the old name stays.
        await api.Data.UpdateMasterAsync();
        Assert.Empty(announced);
        Assert.Equal("Dealer Depok", api.Data.GetDealerById("ID002").Name);

        // Changing the dealer entry in the update-time file on S3 is what lets the next refresh
        // replace the table.
        api.Store.Root["s3"]["prd-yta-appdb-comn"]["master/TELNELIX/TelnelixLastUpdateTime.json"]["dealer"] = "2026-12-13T00:00:00Z";
        await api.Data.UpdateMasterAsync();
        Assert.Contains("DealerModel", announced);
        Assert.Equal("Dealer Depok Baru", api.Data.GetDealerById("ID002").Name);
    }

    // Mail goes to the mail API; a mail that cannot be sent reports false.
    [Fact]
    public async Task MailIsSentOrReportedAsNotSent()
    {
        Assert.True(await api.Data.SendMailAsync("Coupon used", "Body", "no-reply@motor-id.example", ["cilandak@dealer.example"]));
        Assert.Equal("Coupon used", (string)api.Store.Mails.Last()["subject"]);
        // Offline, this call returns false instead of throwing, unlike CheckMessageAsync above.
        await api.OfflineAsync(async () => Assert.False(await api.Data.SendMailAsync("Coupon used", "Body", "no-reply@motor-id.example", ["x@y"])));
    }
}
