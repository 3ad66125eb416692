/*
 * Shows a page bound to its injected view model and hands the page's appearing event on to that
 * view model.
 */
using CyneTec.Helpers.Extensions;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Views.Controls;
using CyneTec.Views.Controls.BikeDetails;

namespace CyneTec.Views.Pages.BikeDetails;

public partial class BikeDetailVNPage : BasePage
{
    private readonly BikeDetailVNViewModel _vm;
	public BikeDetailVNPage(BikeDetailVNViewModel vm)
    {
        // The view model is stored and set as the binding context before the markup is loaded.
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    #region override methods

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs after the base page's own appearing logic.
        _vm.OnAppearingAction();
    }

    #endregion
}
