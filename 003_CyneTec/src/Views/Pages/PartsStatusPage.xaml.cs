using Microsoft.Maui.Controls;
using System.CodeDom.Compiler;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

/// <summary>
/// Parts status page
/// </summary>
public partial class PartsStatusPage : BasePage
{
    readonly PartsStatusViewModel _vm;

    /// <summary>
    /// Initializes the PartsStatusPage class
    /// </summary>
    /// <param name="vm"></param>
    public PartsStatusPage(PartsStatusViewModel vm)
    {
        // The binding context is set before InitializeComponent so compiled bindings resolve
        // against the view model from the start.
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    /// <summary>
    /// Called when [appearing].
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Calls base.OnAppearing first, then reports the appearing data for this page.
        BelbeRixHelper.Treasure(this, _vm.AppearingBelbeRix, null);
    }
}
