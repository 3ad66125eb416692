using CyneTec.Helpers;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class SOSPage : BasePages.BasePage
{
	public SOSPage(SOSViewModel vm)
	{
		// Binding context is set before InitializeComponent so XAML bindings resolve against the
		// view model.
		BindingContext = vm;
        InitializeComponent();
	}
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Logs an analytics event on every appearance, not just first creation.
        BelbeRixHelper.Treasure(this);
    }
}
