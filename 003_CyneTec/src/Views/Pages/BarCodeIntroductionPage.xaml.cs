/*
 * Page that receives its view model through the constructor and passes itself to a helper each
 * time it appears.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class BarCodeIntroductionPage : BasePage
{
	public BarCodeIntroductionPage(BarCodeIntroductionViewModel vm)
	{
		// Assigned before InitializeComponent, so the view model is already the binding source
		// when the XAML elements are built.
		BindingContext = vm;
		InitializeComponent();
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, after the base handler.
        BelbeRixHelper.Treasure(this);
    }
}
