/*
 * Two-step popup whose state is the single field _step. The constructor shows the first step.
 * NextAsync moves to the last step and redraws the image, text and button label. On the last step
 * it closes the popup instead.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using static CyneTec.Helpers.Constant;

namespace CyneTec.ViewModels;

/// <summary>
/// The two-step introduction of the point programme shown in a popup: Next leads to the second
/// step, and on the last step it closes the popup.
/// </summary>
public partial class LoyaltyProgramTutorialViewModel : BaseViewModel
{
    /// <summary>
    /// There are only two values, First and Last. The image name, the description key and the
    /// button label are all derived from this field.
    /// </summary>
    private string _step = PointProgramIntroductionIndex.First;

    [ObservableProperty]
    private string _tutorialImage;

    [ObservableProperty]
    private string _imageDesciption;

    [ObservableProperty]
    private string _buttonText;

    public double WidthPopUp => Constant.WidthOfDevice * 0.9;

    public double HeightPopUp => Constant.HeightOfDevice * 0.7;

    public LoyaltyProgramTutorialViewModel(IDataService dataService) : base(dataService, false)
    {
        ShowStep();
    }

    [RelayCommand]
    private async Task NextAsync()
    {
        if (_step == PointProgramIntroductionIndex.Last)
        {
            await PopupNavigationService.PopAsync();
            return;
        }

        // With two steps, Next always jumps straight to Last.
        _step = PointProgramIntroductionIndex.Last;
        ShowStep();
        // The screen event is sent after the switch, so it carries the Last step's screen id.
        BelbeRixHelper.Treasure(this, memberUUID: null, screenId: string.Format(BelbeRixScreenId.PointProgramIntroduction, _step));
    }

    private void ShowStep()
    {
        // The step value becomes part of the image file name.
        TutorialImage = $"point_program_introduction_{_step}.png";
        ImageDesciption = I18nHelper.Get(_step == PointProgramIntroductionIndex.Last
            ? "PointDescriptionPage_Desciption_WhatBenefits"
            : "PointDescriptionPage_Description_HowToEarn");
        ButtonText = I18nHelper.Get(_step == PointProgramIntroductionIndex.Last ? "Common_Text_Close" : "Common_Text_OK");
    }
}
