/*
 * Shows a service stop view bound to a view model from ServiceHelper, and starts or ends that view
 * model's lifecycle itself only when constructed with isPushWithNav false.
 */
using CyneTec.Views.Pages.BasePages;
using CyneTec.Helpers;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CyneTec.ViewModels;
using Font = Microsoft.Maui.Font;

namespace CyneTec.Views.Pages;

public partial class ServiceStopPage : BasePage
{
    ServiceStopViewModel _vm;
    private bool _isPushWithNav;
    /// <summary>
    /// Defaults to true, in which case appearing and disappearing make no view model lifecycle
    /// calls here.
    /// </summary>
    public ServiceStopPage(bool isPushWithNav = true)
    {
        _isPushWithNav = isPushWithNav;
        InitializeComponent();
        BindingContext = _vm = ServiceHelper.GetViewModelObservable<ServiceStopViewModel>();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this, null, null, null, null, null);

        if (!_isPushWithNav)
        {
            // Neither call is awaited, so the page appears before they finish.
            _vm.InitAsync();
            _vm.InitializeAsync();
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        if (!_isPushWithNav)
        {
            _vm.ViewIsDestroyedAsync();
        }
    }
}
