/*
 * Code-behind for a page bound to a WarrantyViewModel. It hides the web view while it loads, sets
 * the first row's height from the stored locale, passes two selection events to view model
 * commands, and controls back presses.
 */
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Resources.Languages;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class WarrantyPage : BasePage
{
    private readonly WarrantyViewModel _vm;

    public WarrantyPage(WarrantyViewModel vm)
    {
        // The view model is set as binding context before InitializeComponent, so bindings created
        // from the XAML see it at once.
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    private void webView_Navigating(object sender, WebNavigatingEventArgs e)
    {
        // The web view stays hidden until WebView_Navigated shows it again.
        webView.IsVisible = false;
    }

    private void WebView_Navigated(object sender, WebNavigatedEventArgs e)
    {
        webView.IsVisible = true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        //Send Belberix
        BelbeRixHelper.Treasure(this, _vm.AppearingBelbeRix);

        // Only the exact stored value "VN" gives the first row 60 units of height; any other value
        // collapses it.
        if (UserSetting.Get(StorageKey.Locale) == "VN")
        {
            row0.Height = 60;
        }
        else
        {
            row0.Height = 0;

        }
    }

    #region Events

    private void Handle_EasySelected(object sender, EventArgs e)
    {
        this.GetViewModel<WarrantyViewModel>().EasySelectedCommand.Execute(null);
    }

    private void Handle_LegalSelected(object sender, EventArgs e)
    {
        this.GetViewModel<WarrantyViewModel>().LegalSelectedCommand.Execute(null);
    }

    #endregion

    protected override bool OnBackButtonPressed()
    {
        // Returning true consumes the press, so back does nothing while the view model reports
        // navigation in progress.
        if (_vm.IsNavigationInProgress)
            return true;

        // Portrait is forced before the default back handling runs.
        ServiceHelper.GetService<IOrientationService>().Portrait();

        return base.OnBackButtonPressed();
    }
}
