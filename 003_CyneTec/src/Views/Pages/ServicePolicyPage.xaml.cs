/*
 * Shows a web view bound to the view model, hiding it while a page loads and showing it when
 * loading finishes. It sizes the header row by the stored locale and forwards two tap handlers to
 * view model commands.
 */
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ServicePolicyPage : BasePage
{
    private readonly ServicePolicyViewModel? _vm;

    public ServicePolicyPage(ServicePolicyViewModel vm)
    {
        #region Header

        BindingContext = _vm = vm;

        #endregion

        InitializeComponent();
    }

    void webView_Navigating(object sender, WebNavigatingEventArgs e)
    {
        webView.IsVisible = false;
    }

    void WebView_Navigated(object sender, WebNavigatedEventArgs e)
    {
        webView.IsVisible = true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        BelbeRixHelper.Treasure(this, _vm.AppearingBelbeRix);
        
        // Rechecked on each appearance, so the header row is 60 tall only while the locale is
        // "VN".
        if (UserSetting.Get(StorageKey.Locale) == "VN")
        {
            row0.Height = 60;
        }
        else
        {
            row0.Height = 0;
        }
    }

    void Handle_EasySelected(object sender, EventArgs e)
    {
        _vm.EasySelectedCommand.Execute(null);
    }

    void Handle_LegalSelected(object sender, EventArgs e)
    {
        _vm.LegalSelectedCommand.Execute(null);
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true consumes the back press, so the page stays while a navigation runs.
        if (_vm.IsNavigationInProgress) return true;
        
        // Orientation returns to portrait before default back handling.
        ServiceHelper.GetService<IOrientationService>().Portrait();
        return base.OnBackButtonPressed();
    }
}
