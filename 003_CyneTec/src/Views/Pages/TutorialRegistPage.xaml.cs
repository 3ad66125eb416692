/*
 * Page that binds to its injected view model before building its XAML and hands itself to
 * BelbeRixHelper.Treasure on each appearance.
 */
using CyneTec.ViewModels;
using CyneTec.Helpers;

namespace CyneTec.Views.Pages;

public partial class TutorialRegistPage : BasePages.BasePage
{
    public TutorialRegistPage(TutorialRegisterViewModel vm)
    {
        // Set before InitializeComponent so bindings made there already see the view model.
        BindingContext = vm;
        
        InitializeComponent();
    }
    
    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this);
    }
}
