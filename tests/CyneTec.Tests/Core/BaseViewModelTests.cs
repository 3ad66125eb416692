/*
 * Drives a small view model subclass that only counts its calls to InitializeAsync and
 * LoadDataAsync. The first test calls WithBusyAsync and the BusyManager request counter directly.
 * The second runs on the device's main thread, switches Phone.Online, and lets the looper run so
 * the connection change can reach the view model.
 */
using CyneTec.Services;
using CyneTec.ViewModels;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Core;

// The rules every screen's view model rests on: one busy action at a time, busy while any request runs,
// and data loaded on appearing only when online, again once the connection comes back.
[Collection("Device")]
public class BaseViewModelTests
{
    /// <summary>
    /// One flag sets both network options, so a single test turns on the online check and the
    /// reload on reconnection together; false turns both off.
    /// </summary>
    public sealed class Screen(bool checkNetwork) : BaseViewModel(null, isNeedCheckNetwork: checkNetwork, isNeedReinitWhenNetworkBackToOnline: checkNetwork)
    {
        public int Loads { get; private set; }
        public int Initializations { get; private set; }

        public override Task InitializeAsync()
        {
            Initializations++;
            return Task.CompletedTask;
        }

        public override Task LoadDataAsync()
        {
            Loads++;
            return Task.CompletedTask;
        }
    }

    [Fact]
    public async Task OneBusyActionAtATime_AndBusyUntilTheLastRequestEnds()
    {
        var screen = new Screen(false);
        var running = new TaskCompletionSource();
        var runs = 0;

        // The first action is left waiting on an unfinished task, so the call on the next line
        // finds the screen busy and skips its action: runs stays 1 and IsBusy stays true until the
        // task completes.
        var first = screen.WithBusyAsync(() => { runs++; return running.Task; });
        await screen.WithBusyAsync(() => { runs++; return Task.CompletedTask; });
        Assert.True(screen.IsBusy);
        running.SetResult();
        await first;
        Assert.Equal(1, runs);
        Assert.False(screen.IsBusy);

        // The request count drops to 1 after one decrease and the screen stays busy; IsBusy clears
        // only when the count is back to 0.
        screen.BusyManager.IncreaseRequest();
        screen.BusyManager.IncreaseRequest();
        screen.BusyManager.DecreaseRequest();
        Assert.True(screen.IsBusy);
        screen.BusyManager.DecreaseRequest();
        Assert.False(screen.IsBusy);
    }

    [Fact]
    public void LoadsOnAppearingOnlyOnline_AndAgainWhenTheConnectionComesBack() => CoreDevice.Run(() =>
    {
        CoreDevice.Start();
        // Offline on first appearance, InitializeAsync runs but LoadDataAsync is skipped, giving
        // (1, 0).
        Phone.Online = false;
        var screen = new Screen(true);

        CoreDevice.Wait(screen.OnViewAppearingAsync());
        Assert.Equal((1, 0), (screen.Initializations, screen.Loads));

        Phone.Online = true;
        // Settle lets the main-thread looper run, giving the reconnection handler time to call
        // LoadDataAsync once.
        Phone.Looper.Settle(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(5));
        Assert.Equal(1, screen.Loads);

        // Appearing again while online loads again but does not initialize again: 1
        // initialization, and 1 + 1 = 2 loads.
        CoreDevice.Wait(screen.OnViewAppearingAsync());
        Assert.Equal((1, 2), (screen.Initializations, screen.Loads));
    });
}
