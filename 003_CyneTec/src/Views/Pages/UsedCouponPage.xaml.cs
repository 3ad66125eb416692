/*
 * Shows a used coupon bound to the injected view model, suppresses back navigation, and on every
 * appearance sends a screen id built from the coupon's level number to BelbeRixHelper.Treasure.
 */
using CyneTec.ViewModels;
using Microsoft.Maui.Devices;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers;

namespace CyneTec.Views.Pages;

public partial class UsedCouponPage
{
    readonly UsedCouponViewModel _vm;

    public UsedCouponPage(UsedCouponViewModel vm)
    {
        BindingContext = _vm = vm;

        InitializeComponent();

        PageAttachedProperties.SetIsDisableBackButton(this, true);
    }

    /// <summary>
    /// Returning true marks the hardware back press as handled, so the page stays open.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        return true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // LevelNum fills the format placeholder, so each coupon level yields its own screen id.
        string screenId = string.Format(BelbeRixScreenId.UsedCouponNumber, _vm.UsedCouponData.LevelNum);
        BelbeRixHelper.Treasure(this, screenId: screenId);
    }
}
