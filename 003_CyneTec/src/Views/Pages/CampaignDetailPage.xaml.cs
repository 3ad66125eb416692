/*
 * Page code-behind that binds the injected view model and, each time it appears, passes the shown
 * campaign's PromotionId and the detail screen id to BelbeRixHelper.Treasure.
 */
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class CampaignDetailPage : BasePage
{
    private readonly CampaignDetailViewModel _vm;

    public CampaignDetailPage(CampaignDetailViewModel vm)
    {
        _vm = vm;
        BindingContext = _vm;

        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        var campaignModel = _vm.Campaign;
        // If the view model has no campaign, the call is skipped.
        if (campaignModel is not null)
            BelbeRixHelper.Treasure(this, campaignModel.PromotionId, screenId: BelbeRixScreenId.CampaignDetailPage);
    }
}
