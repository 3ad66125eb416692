/*
 * Backs a campaign detail screen: InitAsync stores the CampaignModel passed as navigation data and
 * derives the date-range text and the days-left label and its visibility from it. Check-in is
 * enabled only while today's local date lies within the campaign's start and end dates. After
 * connectivity and maintenance checks, the check-in command pushes a QR scan page with the
 * campaign. The shell back button is rerouted through a command that ignores presses while
 * check-in is running.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;
using CyneTec.Views.Themes;

namespace CyneTec.ViewModels;

public partial class CampaignDetailViewModel : BaseViewModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsEnabledEventCheckIn))]
    public partial CampaignModel? Campaign { get; set; }

    /// <summary>
    /// Red while the days-left label is shown; refreshed through IsShowDayleft's change
    /// notification.
    /// </summary>
    public Color DatetimeLabelColor => IsShowDayleft ? Colors.Red : ThemeUtil.GetResourceColorByKey("CampaignDetailTextColorBlack");

    /// <summary>
    /// Keeps a 297:210 aspect ratio over the width minus 64, e.g. width 361 gives 297 * 210 / 297 =
    /// 210.
    /// </summary>
    public double ItemImageHeight => (Constant.WidthOfDevice - 64) * 210 / 297;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DatetimeLabelColor))]
    public partial bool IsShowDayleft { get; set; }

    [ObservableProperty]
    public partial string DisplayDayLeft { get; set; }

    [ObservableProperty]
    public partial string CampaignDetailDate { get; set; }

    /// <summary>
    /// Compares dates only, so both end days count; a null Campaign makes the lifted comparisons
    /// false.
    /// </summary>
    public bool IsEnabledEventCheckIn => Campaign?.StartDate.Value.LocalDateTime.Date <= DateTimeOffset.Now.LocalDateTime.Date && Campaign?.EndDate.Value.LocalDateTime.Date >= DateTimeOffset.Now.LocalDateTime.Date;

    public CampaignDetailViewModel(IDataService dataService)
        : base(dataService, true, false, false, true)
    {
    }

    public override async Task ViewIsAppearingAsync()
    {
        if (!Initialized)
        {
            // Attached on the first appearance only, guarded by Initialized.
            Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior { Command = SoftBackButtonPressedCommand });
        }

        await base.ViewIsAppearingAsync();
    }

    [RelayCommand]
    private async Task OpenReferralCodeAsync()
    {
        await NavigationService.PushToPageAsync<ReferralCodePage>(null, false, true);
    }

    [RelayCommand]
    private async Task OpenEventCheckInAsync()
    {
        // Skips when offline, mid-navigation, or while a back press is being handled.
        if (!await ErrorHelper.CheckInternetRequiredAsync() ||
            IsNavigationInProgress ||
            BackButtonClickedCommand.IsRunning)
        {
            return;
        }

        if (ServiceUpdateHelper.IsUnderMaintenance)
        {
            ErrorHelper.ShowMaintenanceDialog();
            return;
        }

        IsBusy = true;
        await NavigationService.PushToPageAsync<QRCodeScanPage>(Campaign, false, true);
        IsBusy = false;
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // A null item keeps the current Campaign; a non-CampaignModel value makes the cast throw.
        var item = (CampaignModel)initData;
        if (item != null)
        {
            Campaign = item;
        }

        // If either detail string is present, both are joined with " ~ " and a line break.
        CampaignDetailDate = !string.IsNullOrEmpty(Campaign?.StartDateDetail) || !string.IsNullOrEmpty(Campaign?.EndDateDetail)
           ? $"{Campaign?.StartDateDetail} ~ \n{Campaign?.EndDateDetail}"
           : string.Empty;
        IsShowDayleft = !string.IsNullOrEmpty(Campaign?.DisplayDayLeftInDetail) && Campaign.ShowEndDaysFlg;
        DisplayDayLeft = string.IsNullOrEmpty(Campaign?.DisplayDayLeftInDetail) ? string.Empty : Campaign.DisplayDayLeftInDetail;
    }

    [RelayCommand]
    private void SoftBackButtonPressed()
    {
        // When press back button in CampaignDetailPage and EventCheckIn button are Tapping
        if (OpenEventCheckInCommand.IsRunning)
        {
            return;
        }

        // When no check-in is running, the base back command handles the press.
        BackButtonClickedCommand.Execute(null);
    }
}
