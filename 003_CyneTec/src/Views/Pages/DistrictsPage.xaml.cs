/*
 * A page bound to a DistrictViewModel that shows the overlay view viewTransparentDistrict while
 * the search bar has focus, and hides it when focus leaves or the overlay is tapped. When the page
 * appears, it passes the view model's AppearingBelbeRix to Treasure.
 */
using System.ComponentModel;
using CyneTec.Helpers;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class DistrictsPage : BasePages.BasePage
{
    #region private property

    private readonly DistrictViewModel _vm;

    #endregion

    #region ctor

    public DistrictsPage(DistrictViewModel vm)
    {
        PageAttachedProperties.SetHasInputPage(this, true);
        // The view model becomes the BindingContext before InitializeComponent, so the XAML
        // bindings have their context when they are built.
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    #endregion

    #region override methods

    protected override void OnAppearing()
    {
        base.OnAppearing();
        this.Treasure(_vm.AppearingBelbeRix);
    }

    #endregion

    #region private methods

    private void SearchBar_Focused(object sender, FocusEventArgs e)
    {
        viewTransparentDistrict.IsVisible = true;
    }

    private async void SearchBar_UnfocusedAsync(object sender, FocusEventArgs e)
    {
        //This statement make searchBar can tapp another component's event
        await Task.Delay(1);
        viewTransparentDistrict.IsVisible = false;
    }

    private void ViewTransparentTapped(object sender, EventArgs e)
    {
        // Unfocus also raises the search bar's unfocused handler, but the overlay is hidden here
        // as well for taps that happen while the bar has no focus.
        if (searchBar.IsFocused)
            searchBar.Unfocus();
        viewTransparentDistrict.IsVisible = false;
    }

    private void BoxView_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Opacity is set to 0.1 only on a Height change, and only once the BoxView's Width is
        // positive; with zero width it stays as it is.
        if (e.PropertyName.Equals("Height"))
        {
            if (sender is BoxView boxView)
                if (boxView.Width > 0)
                    boxView.Opacity = 0.1;
        }
    }

    #endregion
}
