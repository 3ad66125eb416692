/*
 * Popup shown with a service-centre phone number as its init data. Each action first closes the
 * popup, then either dials the number or opens the booking guide page.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// Popup offering to call the service centre or to read the service booking guide.
/// </summary>
public partial class InforContactServicePopupViewModel : BaseViewModel
{
    [ObservableProperty]
    private string _centerTel;

    public InforContactServicePopupViewModel(IDataService dataService) : base(dataService, false)
    {
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // Init data that is not a string leaves CenterTel null, and the call button then does
        // nothing.
        CenterTel = initData as string;
    }

    [RelayCommand]
    private async Task CallContactCenterAsync()
    {
        // The popup is closed first, so the dialer or the guide page opens over the underlying
        // page.
        await PopupNavigationService.PopAsync();
        if (!string.IsNullOrEmpty(CenterTel) && PhoneDialer.Default.IsSupported)
        {
            PhoneDialer.Default.Open(CenterTel);
        }
    }

    [RelayCommand]
    private async Task OpenGuideServiceBookingAsync()
    {
        await PopupNavigationService.PopAsync();
        await NavigationService.PushToPageAsync<GuideServiceBookingPage>();
    }

    [RelayCommand]
    private async Task ClosePopupAsync()
    {
        await PopupNavigationService.PopAsync();
    }
}
