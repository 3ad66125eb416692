/*
 * Shows a coupon in use, bound to its view model, and blocks back navigation. Each time it
 * appears, it reports a screen ID built from the coupon level. Clicks recolor its two buttons.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Themes;

namespace CyneTec.Views.Pages;

public partial class UsingCouponPage : BasePages.BasePage
{
    private readonly UsingCouponViewModel _vm;

    public UsingCouponPage(UsingCouponViewModel vm)
    {
        BindingContext = _vm = vm;
        InitializeComponent();

        PageAttachedProperties.SetIsDisableBackButton(this, true);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(
            this,
            screenId: string.Format(Constant.BelbeRixScreenId.UsingCouponNumber, _vm.UsingCouponData.Fsc.LevelNum.Value));
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the hardware back press as handled, so the page stays open.
        return true;
    }

    private void button_Clicked(object sender, EventArgs e)
    {
        buttonUsing.Background = ThemeUtil.GetResourceColorByKey("PrimaryColor");
    }

    private void buttonCancelClicked(object sender, EventArgs e)
    {
        buttonCancel.Background = Colors.Transparent;
    }
}
