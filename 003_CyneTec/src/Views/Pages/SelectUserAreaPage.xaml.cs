/*
 * Lets the user pick a province and district through pickers on a page bound to a
 * SelectUserAreaViewModel from ServiceHelper. Tapping or focusing a picker sets the view model's
 * IsLoading flag, and losing focus clears it. OnAppearing loads data only when the page was not
 * pushed with navigation. Back presses are ignored while the view model reports navigation in
 * progress.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using CommunityToolkit.Maui.Behaviors;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Models;
using CyneTec.Helpers;
namespace CyneTec.Views.Pages;
public partial class SelectUserAreaPage : BasePage
{
    #region Fields
    SelectUserAreaViewModel _vm;
    /// <summary>
    /// When false, OnAppearing runs the view model's InitAsync itself.
    /// </summary>
    bool _isPushWithNav;
    #endregion

    #region Constructors
    public SelectUserAreaPage(bool isPushWithNav = true)
    {
        _isPushWithNav = isPushWithNav;
        BindingContext = _vm = ServiceHelper.GetViewModelObservable<SelectUserAreaViewModel>();

        InitializeComponent();
    }
    #endregion

    #region Methods
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        if (!_isPushWithNav)
        {
            // Runs on every appearance, so returning to this page reloads the view model.
            await _vm.InitAsync(null);
        }
    }

    async void Province_Picker_TappedAsync(object sender, EventArgs e)
    {
        await Task.Delay(100);
        if (_vm != null && !_vm.IsLoading)
        {
            _vm.IsLoading = true;
        }
    }

    async void District_Picker_TappedAsync(object sender, EventArgs e)
    {
        await Task.Delay(100);
        // The district picker sets IsLoading only while IsEnableSelectDistrict allows a district
        // choice.
        if (_vm != null && _vm.IsEnableSelectDistrict && !_vm.IsLoading)
        { 
            _vm.IsLoading = true;
        }
    }

    void Picker_Unfocused(object sender, EventArgs e)
    {
        // Clears IsLoading for both pickers, including a district picker that never set it.
        _vm.IsLoading = false;
    }

    private void provincePicker_Focused(object sender, FocusEventArgs e)
    {
        if (_vm != null && !_vm.IsLoading)
        {
            _vm.IsLoading = true;
        }
    }

    private void districtPicker_Focused(object sender, FocusEventArgs e)
    {
        if (_vm != null && _vm.IsEnableSelectDistrict && !_vm.IsLoading)
        {
            _vm.IsLoading = true;
        }
    }
    protected override bool OnBackButtonPressed()
    {
        // Returning true consumes the back press, so no navigation happens.
        if (_vm.IsNavigationInProgress)
        {
            // Pressed time too fast
            return true;
        }

        return base.OnBackButtonPressed();
    }
    #endregion

}
