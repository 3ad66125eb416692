/*
 * Page bound to the injected view model, with the back button disabled; its image's Loaded handler
 * sets the view model's IsLoaded flag.
 */
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class VerificationSucceededPage : BasePage
{
    private VerificationSucceededViewModel _viewModel;

    public VerificationSucceededPage(VerificationSucceededViewModel vm)
    {
        // Set before InitializeComponent so bindings built from XAML already see the view model.
        BindingContext = vm;
        InitializeComponent();
        PageAttachedProperties.SetIsDisableBackButton(this, true);
        _viewModel = vm;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        BelbeRixHelper.Treasure((Page)this);
    }

    private void Image_Loaded(object? sender, EventArgs e)
    {
        _viewModel.IsLoaded = true;
    }
}
