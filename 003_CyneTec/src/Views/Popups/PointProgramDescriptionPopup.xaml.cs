/*
 * Shows a popup bound to a tutorial view model. Each time it appears, it passes the introduction
 * screen id to BelbeRixHelper.Treasure and clears the shared IsPushPage flag.
 */
using Mopups.Services;

using SkiaSharp.Views.Maui;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.ViewModels;

namespace CyneTec.Views.Popups;

public partial class PointProgramDescriptionPopup : Mopups.Pages.PopupPage
{
    public PointProgramDescriptionPopup(LoyaltyProgramTutorialViewModel vm)
    {
        this.BindingContext = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Fills the screen id's format placeholder with "1".
        BelbeRixHelper.Treasure(this, memberUUID: null, screenId: string.Format(BelbeRixScreenId.PointProgramIntroduction, "1"));
        Constant.IsPushPage = false;
    }
}
