/*
 * Hosts a web view bound to the view model, hiding it during each navigation and showing it when
 * navigation completes. On appearing it calls BelbeRixHelper.Treasure with the view model's value,
 * and the back button is blocked while navigation is in progress.
 */
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class PdfPage : BasePage
{
    private readonly PdfViewModel _vm;

    public PdfPage(PdfViewModel vm)
    {
        // The view model is assigned before InitializeComponent, so XAML bindings have their
        // context when they are created.
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    private void WebView_Navigated(object sender, WebNavigatedEventArgs e)
    {
        webView.IsVisible = true;
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this, _vm.AppearingBelbeRix, null);
    }

    private void webView_Navigating(object sender, WebNavigatingEventArgs e)
    {

        webView.IsVisible = false;
    }
    protected override bool OnBackButtonPressed()
    {
        // Returning true consumes the back press, so the page stays open.
        if (_vm.IsNavigationInProgress) return true;
        // Portrait is requested before the base back handling runs.
        ServiceHelper.GetService<IOrientationService>().Portrait();
        return base.OnBackButtonPressed();
    }
}
