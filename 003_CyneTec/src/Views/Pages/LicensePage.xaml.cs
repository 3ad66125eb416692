/*
 * Page that receives its view model through the constructor, exposes it as a property with change
 * notification and uses it as the binding context, then passes itself to a helper each time it
 * appears.
 */
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class LicensePage : BasePage
{
    private LicenseViewModel _licenseViewModel;

    public LicenseViewModel LicenseViewModel
    {
        get => _licenseViewModel;
        set
        {
            // Skips assignment and change notification when the same instance is set again.
            if (Equals(_licenseViewModel, value))
                return;

            _licenseViewModel = value;

            OnPropertyChanged();
        }
    }

    public LicensePage(LicenseViewModel vm)
	{
        // Sets the view model as binding context before InitializeComponent loads the markup.
        BindingContext = LicenseViewModel = vm;

        InitializeComponent();
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs after the base appearing logic, on every appearance of the page.
        BelbeRixHelper.Treasure(this);
    }
}
