/*
 * Backs a service-stop page: the constructor clears IsServiceStop, and on first appearance the
 * shell back button is hidden and disabled before the base appearing logic runs.
 */
using CyneTec.Services;

namespace CyneTec.ViewModels;

public class ServiceStopViewModel : BaseViewModel
{
    public ServiceStopViewModel(IDataService dataService) : base(dataService, true, true, true, true)
    {
        IsServiceStop = false;
    }

    public override async Task ViewIsAppearingAsync()
    {
        if (!Initialized)
        {
            Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior()
            {
                IsEnabled = false,
                IsVisible = false
            });
        }

        await base.ViewIsAppearingAsync();
    }
}
