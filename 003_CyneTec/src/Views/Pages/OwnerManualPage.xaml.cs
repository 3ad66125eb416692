/*
 * Binds the page to its view model, hides the web view while a page loads and shows it once
 * loaded, and on back press either blocks leaving or resets orientation to portrait first.
 */
using CyneTec.Helpers;
using CyneTec.Services;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class OwnerManualPage : BasePages.BasePage
{
    private readonly OwnerManualViewModel _vm;

    public OwnerManualPage(OwnerManualViewModel vm)
    {
        BindingContext = _vm = vm;

        InitializeComponent();
    }

    void WebView_Navigated(object sender, WebNavigatedEventArgs e)
    {
        webView.IsVisible = true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        this.Treasure(_vm.AppearingBelbeRix);
    }

    void webView_Navigating(object sender, WebNavigatingEventArgs e)
    {
        webView.IsVisible = false;
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true consumes the back press, so the page stays put while the view model's
        // navigation runs.
        if (_vm.IsNavigationInProgress)
            return true;

        ServiceHelper.GetService<IOrientationService>().Portrait();

        return base.OnBackButtonPressed();
    }
}
