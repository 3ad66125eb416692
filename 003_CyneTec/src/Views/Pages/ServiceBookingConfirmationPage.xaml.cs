/*
 * Binds the page to the view model passed to its constructor, and hands the page to
 * BelbeRixHelper.Treasure each time it appears.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class ServiceBookingConfirmationPage
{
    public ServiceBookingConfirmationPage(ServiceBookingConfirmationViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs after the base handler, on every appearance.
        BelbeRixHelper.Treasure(this);
    }
}
