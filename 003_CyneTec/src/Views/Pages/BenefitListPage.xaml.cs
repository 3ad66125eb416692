/*
 * Page that binds to an injected BenefitListViewModel and passes itself to BelbeRixHelper.Treasure
 * each time it appears.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class BenefitListPage : BasePage
{
	public BenefitListPage(BenefitListViewModel vm)
	{
		// Set before InitializeComponent so bindings created while loading the XAML already see
		// the view model.
		BindingContext = vm;
		InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		BelbeRixHelper.Treasure(this);
    }
}
