/*
 * Page bound to the view model given to its constructor, calling BelbeRixHelper.Treasure on itself
 * after the base handler each time it appears.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class BenefitCategoryListPage : BasePage
{
    public BenefitCategoryListPage(BenefitCategoryListViewModel vm)
    {
        // Set before InitializeComponent so the XAML bindings already have the view model when
        // they are created.
        BindingContext = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this);
    }
}
