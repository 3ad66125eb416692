/*
 * Binds the injected view model, builds the XAML, disables the back button, and passes the page to
 * a helper each time it appears.
 */
using CyneTec.Helpers;
using CyneTec.Views.Pages.BasePages;
using CyneTec.ViewModels;
using Microsoft.Maui.Controls.Xaml;
using CyneTec.Helpers.Extensions;
using Microsoft.Maui.Platform;

namespace CyneTec.Views.Pages;

public partial class QRCodeScanPage : BasePage, ICameraMauiPage
{
    public QRCodeScanPage(QRCodeScanViewModel vm)
    {
        // Set before InitializeComponent so XAML bindings resolve against the view model as the
        // elements are built.
        BindingContext = vm;
        InitializeComponent();

        PageAttachedProperties.SetIsDisableBackButton(this, true);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        BelbeRixHelper.Treasure(
            this);
    }
}
