/*
 * Page code-behind that binds the injected view model before the XAML loads and, each time the
 * page appears, calls BelbeRixHelper.Treasure with only the page.
 */
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Helpers;

namespace CyneTec.Views.Pages;

public partial class CampaignListPage : BasePage
{
    private readonly CampaignListViewModel _vm;

    public CampaignListPage(CampaignListViewModel vm)
    {
        _vm = vm;
        BindingContext = _vm;

        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Unlike the detail page, no promotion id or screen id is passed here.
        BelbeRixHelper.Treasure(this);
    }

    private void Picker_Tapped(object sender, EventArgs e)
    {
    }

    private void sortListPicker_Unfocused(object sender, FocusEventArgs e)
    {

    }
}
