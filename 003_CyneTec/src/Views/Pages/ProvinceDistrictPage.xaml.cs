/*
 * Binds a province view model and shows a transparent overlay while the search bar is focused;
 * tapping the overlay unfocuses the search bar and hides the overlay.
 */
using System;
using System.Threading.Tasks;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Helpers;

namespace CyneTec.Views.Pages;

public partial class ProvinceDistrictPage : BasePage
{
    public ProvinceDistrictPage(ProvinceViewModel vm)
    {
        PageAttachedProperties.SetHasInputPage(this, true);

        BindingContext = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this, null, null, null, null, null);
    }

    private void SearchBar_Focused(object sender, FocusEventArgs e)
    {
        viewTransparentProvince.IsVisible = true;
    }

    private async void SearchBar_UnfocusedAsync(object sender, FocusEventArgs e)
    {
        // Yields once so the overlay is hidden after the current focus-change handling finishes.
        await Task.Delay(1);
        viewTransparentProvince.IsVisible = false;
    }

    private void ViewTransparentTapped(object sender, EventArgs e)
    {
        if (searchBar.IsFocused)
        {
            searchBar.Unfocus();
        }

        // Hidden even when the search bar was not focused.
        viewTransparentProvince.IsVisible = false;
    }
}
