/*
 * Binds the motorcycle removal screen to its view model and passes itself to
 * BelbeRixHelper.Treasure whenever it appears.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class RemoveMotorcyclePage : BasePage
{
    public RemoveMotorcyclePage(RemoveMotorcycleViewModel vm)
    {
        BindingContext = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this);
    }
}
