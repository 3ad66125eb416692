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
        // The dealer list's rows: one dealer across, two side by side, and the spacer rows above and below them.
        ((DataTemplate)Resources["singleSOSDealerTemplate"]).LoadTemplate = new DealerItemTemplate().LoadDataTemplate;
        ((DataTemplate)Resources["doubleSOSDealerTemplate"]).LoadTemplate = new DoubleDealerItemTemplate().LoadDataTemplate;
        ((DataTemplate)Resources["HeaderTemplate"]).LoadTemplate = new DraggableCellTemplate().LoadDataTemplate;
        ((DataTemplate)Resources["FooterTemplate"]).LoadTemplate = new DraggableCellTemplate().LoadDataTemplate;
	}
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Logs an analytics event on every appearance, not just first creation.
        BelbeRixHelper.Treasure(this);
    }
}
