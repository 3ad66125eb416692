using System.Reflection;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Navigation;
using CyneTec.Services;
using CyneTec.Tests.Core;
using CyneTec.ViewModels;
using CyneTec.ViewModels.Popups;
using CyneTec.Helpers.LocalData;
using CyneTec.Views.Controls.ServiceBookings;
using CyneTec.Views.Popups;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Popups;

[Collection("Device")]
public class PopupTests
{
    // The dealer's week as the service answers it: only Monday 09:00 can be reserved.
    public class MondayNineOnly : DispatchProxy
    {
        protected override object Invoke(MethodInfo method, object[] args)
        {
            var from = DateTime.Parse((string)args[1]);
            var week = Enumerable.Range(0, 7).Select(i => from.AddDays(i - (int)from.DayOfWeek));
            return Task.FromResult(new ServiceBookingCalendarModel
            {
                BizSchedule = week.Select(d => new BizScheduleModel { Date = d, TimeSchedule = [new TimeScheduleModel { Hour = 9, CanReserve = d.DayOfWeek == DayOfWeek.Monday }] }).ToList(),
            });
        }
    }

    // The device and the popup service with one toolkit popup registered as the app registers it.
    static INavigationCommunityPopupService Open<TPopup, TViewModel>() where TPopup : CommunityToolkit.Maui.Views.Popup where TViewModel : BaseViewModel
    {
        var services = CoreDevice.Start(s =>
        {
            NavigationCommunityPopupService.AddTransientPopup<TPopup, TViewModel>(s);
            s.AddSingleton<IDataService>(_ => null);
        });
        _ = new App();
        return services.GetRequiredService<INavigationCommunityPopupService>();
    }

    // A toolkit popup opened through the navigation service runs its view model's appearance, and closes from its command.
    [Fact]
    public void ScanOptionsOpenWithTheirLayoutAndClose() => CoreDevice.Run(() =>
    {
        CyneTec.Helpers.Constant.WidthOfDevice = 400;
        var popups = Open<ScanOptionsPopup, ScanOptionsPopupViewModel>();

        var shown = popups.PushAsync<ScanOptionsPopupViewModel>();
        var vm = (ScanOptionsPopupViewModel)Assert.IsType<ScanOptionsPopup>(popups.GetPopupStack().Single()).BindingContext;
        Assert.Equal(260, vm.ButtonWidth);
        vm.CloseScanOptionsPopupCommand.Execute(null);

        CoreDevice.Wait(shown);
        Assert.Empty(popups.GetPopupStack());
    });

    // In the booking calendar a tap on a free slot picks that day and hour; a tap on a taken one picks nothing.
    [Fact]
    public void ATapOnAFreeSlotPicksItsDayAndHour() => CoreDevice.Run(() =>
    {
        var services = CoreDevice.Start(s => s.AddSingleton(DispatchProxy.Create<IDataService, MondayNineOnly>()).AddTransient<BookingCalendarPopup>().AddTransient<BookingCalendarPopupViewModel>());
        _ = new App();
        var popup = services.GetRequiredService<BookingCalendarPopup>();
        var vm = (BookingCalendarPopupViewModel)popup.BindingContext;
        CoreDevice.Wait(vm.InitAsync(new InitCalendarDataRecord("D1", null)));
        CoreDevice.Wait(MopupService.Instance.PushAsync(popup));
        CoreDevice.Wait(vm.LoadDataAsync());
        Assert.True(Phone.Looper.Loop(() => vm.Days.Any() && !vm.IsBusy, TimeSpan.FromSeconds(10)));
        var cells = ((IVisualTreeElement)popup).GetVisualTreeDescendants().OfType<MeetingSlotControl>().ToList();
        void Tap(View cell) => typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(cell.GestureRecognizers.OfType<TapGestureRecognizer>().Single(), [cell, null]);

        Tap(cells.First(c => c.BindingContext is MeetingSlot { Day: DayOfWeek.Tuesday }));
        Assert.Null(vm.SelectedMeetingSlot);
        Tap(cells.Single(c => c.BindingContext is MeetingSlot { Status: BookingStatus.Available }));

        Assert.Equal((DayOfWeek.Monday, 9d), (vm.SelectedDay.DayOfWeek, vm.SelectedHour));
        Assert.Equal(BookingStatus.Booked, vm.SelectedMeetingSlot.Status);
        CoreDevice.Wait(MopupService.Instance.PopAllAsync());
    });

    // Renaming a motorcycle: the name typed in the popup is kept trimmed for its VIN, and the caller learns it was saved.
    [Fact]
    public void TheTypedNicknameIsSavedTrimmedForTheVin() => CoreDevice.Run(() =>
    {
        var popups = Open<EditNamePopup, EditNameViewModel>();
        var edit = new MotoEditNameParams("MH1JM0000AA000001");

        var shown = popups.PushAsync<EditNameViewModel>(edit);
        var vm = (EditNameViewModel)Assert.IsType<EditNamePopup>(popups.GetPopupStack().Single()).BindingContext;
        vm.Nickname = "  Red  ";
        vm.InputSuccessCommand.Execute(null);

        CoreDevice.Wait(shown);
        Assert.True(edit.CloseTask.Task.Result);
        Assert.Equal("Red", MotocycleLocalData.Of("MH1JM0000AA000001").NickName);
    });
}
