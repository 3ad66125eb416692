/*
 * Shows the service booking guide bound to the injected view model. Each time it appears, it
 * passes itself to BelbeRixHelper.Treasure with its own screen id.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using static CyneTec.Helpers.Constant;

namespace CyneTec.Views.Pages;

public partial class GuideServiceBookingPage : BasePage
{
    public GuideServiceBookingPage(GuideServiceBookingViewModel vm)
    {
        BindingContext = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this, screenId: BelbeRixScreenId.GuideServiceBookingPage);
    }
}
