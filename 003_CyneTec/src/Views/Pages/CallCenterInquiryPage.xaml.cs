/*
 * Page bound to an injected view model; it calls a helper each time it appears and remeasures its
 * scroll view whenever a stack layout property changes.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class CallCenterInquiryPage : KeyboardStateHandleBasePage
{
    public CallCenterInquiryPage(CallCenterInquiryViewModel vm)
	{
        // Set before InitializeComponent so XAML bindings resolve against the view model as they
        // load.
        BindingContext = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this!, null, null, null, null, null);

    }

    private void StackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Null-conditional because the handler can fire while XAML is loading, before scrollView
        // is assigned.
        scrollView?.InvalidateMeasure();
    }
}
