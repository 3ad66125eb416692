/*
 * Page that binds to a view model passed to its constructor and calls a helper on each appearance.
 */
using CyneTec.ViewModels;
using CyneTec.Helpers;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class BenefitDetailPage : BasePage
{
    public BenefitDetailPage(BenefitDetailViewModel vm)
	{
        BindingContext = vm;
        InitializeComponent();
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs after the base handler, on every appearance.
        BelbeRixHelper.Treasure(this);
    }
}
