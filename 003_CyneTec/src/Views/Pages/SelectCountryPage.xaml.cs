/*
 * Binds the page to a SelectCountryViewModel from ServiceHelper, starts the view model's loading
 * on appearing only when built with isPushWithNav false, and blocks the back button while the view
 * model reports navigation in progress.
 */
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class SelectCountryPage: BasePage
{
    readonly SelectCountryViewModel _vm;
	bool _isPushWithNav;
    public SelectCountryPage(bool isPushWithNav = true)
    {
        _isPushWithNav = isPushWithNav;
		this.BindingContext = _vm = ServiceHelper.GetViewModelObservable<SelectCountryViewModel>();
        InitializeComponent();
    }
	protected override void OnAppearing()
	{
		base.OnAppearing();
		BelbeRixHelper.Treasure(this);
		if(!_isPushWithNav)
		{
			_vm.InitAsync(false);
		}
	}

	private void Button_Clicked(object sender, EventArgs e)
	{
		(sender as Button).Background = Color.FromArgb("#b7c1da");
    }
    protected override bool OnBackButtonPressed()
    {
        if (_vm.IsNavigationInProgress)
        {
            // Returning true consumes the back press, so no back navigation happens.
            return true;
        }
        return base.OnBackButtonPressed();
    }
}
