/*
 * Page bound to the injected view model: on appearing it marks the model busy, re-measures the
 * scroll view whenever the stack view changes, and runs the model's init and appearing steps
 * unless the page was pushed through the navigation service; on disappearing it unsubscribes and
 * runs the destroy step.
 */
using CyneTec.Helpers;
using CyneTec.Views.Pages.BasePages;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class UserInfoQRCodePage : BasePage
{
    readonly UserInfoQRCodeViewModel _vm;
    public UserInfoQRCodePage(UserInfoQRCodeViewModel vm)
    {
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        _vm.IsBusy = true;
        base.OnAppearing();
        // Removed again in OnDisappearing, so repeated appearances never stack handlers.
        stackView.PropertyChanged += UpdateView;

        try
        {
            BelbeRixHelper.Treasure(this, _vm.UserPoint, null, "User-Info-QRCode", null, null);
            if (!_vm.IsPushPageWithNavService)
            {
                await _vm.InitAsync();
                await _vm.ViewIsAppearingAsync();
            }
        }
        finally
        {
            // Runs even when init throws, so IsBusy is never left set.
            _vm.IsBusy = false;
        }
    }

    protected override async void OnDisappearing()
    {
        base.OnDisappearing();
        stackView.PropertyChanged -= UpdateView;
        if (!_vm.IsPushPageWithNavService)
        {
            // Same flag as in OnAppearing, so the destroy step pairs with the init step.
            await _vm.ViewIsDestroyedAsync();
        }
    }

    void UpdateView(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        scrollView?.InvalidateMeasure();
    }

    async void BackButton_ClickedAsync(object sender, EventArgs e)
    {
        await ServiceHelper.GetService<Navigation.INavigationService>().PopPageAsync();
    }
}
