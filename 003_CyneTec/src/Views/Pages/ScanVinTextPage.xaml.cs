/*
 * Shows the VIN text scan page, bound to an injected view model, and sends the hardware back
 * button to that view model's close-scan command.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using CyneTec.Resources;
using CyneTec.Views.Pages.BasePages;
using Microsoft.Extensions.DependencyInjection;

namespace CyneTec.Views.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ScanVinTextPage : BasePage
{
    public ScanVinTextPage(ScanVinTextViewModel vm)
    {
        // The context is set before InitializeComponent so the XAML bindings find the view model
        // as they are built.
        this.BindingContext = vm;
        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        if (this.BindingContext == null)
            return true;

        (this.BindingContext as ScanVinTextViewModel).CloseScanCommand.Execute(null);

        // Returning true stops the default back navigation, even when there is no binding context.
        return true;
    }
}
