/*
 * Binds the page to an injected view model and hands the page to a helper each time it appears.
 */
using CyneTec;
using CyneTec.Helpers;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class GuideMessagePage
{
    public GuideMessagePage(GuideMessageViewModel vm)
    {
        // Set before InitializeComponent so XAML bindings resolve against the view model from the
        // start.
        BindingContext = vm;

        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this);
    }
}
