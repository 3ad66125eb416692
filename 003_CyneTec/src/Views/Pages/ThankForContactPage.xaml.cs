/*
 * Page bound to its view model that hides the shell navigation bar, disables the back button and
 * passes AppearingBelbeRix to Treasure each time it appears.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ThankForContactPage : BasePage
{
	private readonly ThankForContactViewModel _vm;
    public ThankForContactPage(ThankForContactViewModel vm)
	{
        // Set before InitializeComponent so XAML bindings resolve against the view model as they
        // are created.
        BindingContext = _vm = vm;
		InitializeComponent();

        Shell.SetNavBarIsVisible(this, false);
        PageAttachedProperties.SetIsDisableBackButton(this, true);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        this.Treasure(_vm.AppearingBelbeRix);
    }
}
