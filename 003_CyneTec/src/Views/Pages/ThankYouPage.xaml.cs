/*
 * Binds the page to its injected view model, hides the navigation bar, disables the back button,
 * and on each appearance passes the view model's apply type and a fixed label to a helper.
 */
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ThankYouPage : BasePage
{
    private readonly ThankYouViewModel _vm;
    public ThankYouPage(ThankYouViewModel vm)
    {
        _vm = vm;
        BindingContext = _vm;
        InitializeComponent();
        Shell.SetNavBarIsVisible(this, false);
        PageAttachedProperties.SetIsDisableBackButton(this, true);
        // Only iOS with a major version below 11 gets the negative scroll padding.
        if (DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.Version.Major < 11)
            scrollView.Padding = -20;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        Helpers.BelbeRixHelper.Treasure(this, _vm.ApplyType, null, "ThankYou-Upload-Owner's-Info");
    }
}
