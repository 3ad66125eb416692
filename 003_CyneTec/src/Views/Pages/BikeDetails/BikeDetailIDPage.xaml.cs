/*
 * Binds the page to its view model and notifies it on each appearance.
 */
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages.BikeDetails;

public partial class BikeDetailIDPage : BasePage
{
    private readonly BikeDetailIDViewModel _vm;
    public BikeDetailIDPage(BikeDetailIDViewModel vm)
    {
        // Set before InitializeComponent so the XAML bindings find the view model.
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _vm.OnAppearingAction();
    }
}
