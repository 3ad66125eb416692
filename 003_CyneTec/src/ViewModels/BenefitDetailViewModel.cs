/*
 * Backs the benefit detail page. InitAsync stores the BenefitDetailInfo handed over by the list
 * page, and LoadDataAsync reads it, so it must run after InitAsync. LoadDataAsync fetches the user
 * once, then decides whether the membership-card button is enabled and sets its colour and text.
 * For voucher rewards it also derives usage counts and pie-chart values for each content item from
 * local data. When online, it refreshes those values from the reward status service for items
 * whose expiration date matches a returned voucher.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Apis;
using CyneTec.Models;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.Views.Pages;
using CyneTec.Views.Themes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Networking;

namespace CyneTec.ViewModels;

public partial class BenefitDetailViewModel : BaseViewModel
{
    [ObservableProperty]
    private UserInfoModel _userInfo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsVisibleWithVoucher))]
    private BenefitDetailInfo _benefitDetail;

    [ObservableProperty]
    private bool _isButtonAvailable;

    [ObservableProperty]
    private Color _backgroundButton;

    [ObservableProperty]
    private string _textButtonDisplay;

    /// <summary>
    /// Compares against the literal category "Voucher"; the attribute on BenefitDetail raises its
    /// change notification whenever BenefitDetail is replaced.
    /// </summary>
    public bool IsVisibleWithVoucher => BenefitDetail.Reward.Category == "Voucher";

    public BenefitDetailViewModel(IDataService dataService) : base(
        dataService: dataService,
        isNeedCheckNetwork: true,
        isNeedReinitWhenNetworkBackToOnline: true,
        isCanLoginWhenNeedThisPage: false,
        isNeedShowAlertWhenNetworkOffline: true)
    {
    }

    [RelayCommand]
    private async Task OpenMembershipCardAsync()
    {
        // The command does nothing unless LoadDataAsync has enabled the button.
        if (IsButtonAvailable)
        {
            await NavigationService.PushToPageAsync<MembershipCardPage>(UserInfo);
        }
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);

        if (initData != null)
        {
            BenefitDetail = (BenefitDetailInfo)initData;
        }
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();

        // The user is fetched only on the first load; later loads reuse the cached UserInfo.
        if (UserInfo == null)
        {
            UserInfo = await DataService.GetUserInfoAsync();
        }

        // The button is enabled by a high enough user level alone, or, for vouchers only, by the
        // reward's own IsAvailable flag.
        IsButtonAvailable = UserInfo.UserLevel >= BenefitDetail.Reward.RankLevel ||
                            (BenefitDetail.Reward.IsAvailable && IsVisibleWithVoucher);

        // A disabled button gets a fixed grey instead of the theme's primary colour.
        BackgroundButton = IsButtonAvailable ?
            ThemeUtil.GetResourceColorByKey("PrimaryColor") :
            Color.FromArgb("#B7B7B7");

        // An enabled button shows a localized title; a disabled one shows the reward's own button
        // text.
        TextButtonDisplay = IsButtonAvailable ?
            I18nHelper.Get("UserInfoQRCodePage_Title") :
            BenefitDetail.Reward.TextButtonDisplay;

        //set pie chart
        if (IsVisibleWithVoucher)
        {
            foreach (RewardContents reward in BenefitDetail.Contents)
            {
                // A positive limit keeps the division below safe, and count not above limit keeps
                // the remaining uses non-negative; otherwise the usage display is hidden and the
                // case is tracked.
                var hasValidCounts = reward.AvailableLimitCount > 0 && reward.AvailableCount <= reward.AvailableLimitCount;

                if (hasValidCounts)
                {
                    reward.IsVisibleNumberOfUse = true;
                    // A single-use item shows only the count, not a pie chart.
                    reward.IsVisiblePieChart = reward.AvailableLimitCount > 1;
                    // Fraction of uses left, e.g. limit 5 and count 2 give (5-2)/5 = 0.6 and the
                    // text "3/5" followed by the localized times label.
                    reward.Percentage =
                        (float)(reward.AvailableLimitCount - reward.AvailableCount) / (float)reward.AvailableLimitCount;
                    reward.NumberOfUseDisplay =
                        $"{reward.AvailableLimitCount - reward.AvailableCount}/{reward.AvailableLimitCount} {I18nHelper.Get("BenefitListPage_Times_Label")}";
                    reward.AvailableLimitCountDisplay = reward.AvailableLimitCount;
                }
                else
                {
                    reward.IsVisibleNumberOfUse = false;
                    ErrorHelper.CloudTrack("AvailableCount more than AvailableLimitCount/AvailableLimitCount incorrect", $"{nameof(BenefitDetailViewModel)}.{nameof(LoadDataAsync)}");
                }
            }

            //get voucher
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                // Status is requested for the BenefitId of the first content item only, since the
                // list page groups contents by BenefitId.
                var rewardStatusListResult = await DataService.GetRewardStatusListAsync(BenefitDetail.Contents.FirstOrDefault().BenefitId);

                if (rewardStatusListResult.IsSuccess)
                {
                    var data = rewardStatusListResult.Data;

                    if (data != null || data?.Voucher.Count > 0)
                    {
                        foreach (var voucher in data.Voucher)
                        {
                            foreach (var reward in BenefitDetail.Contents)
                            {
                                // Vouchers are matched to contents by expiration date, so a
                                // voucher updates every content item with the same date, and later
                                // matches overwrite earlier ones.
                                if (reward.ExpirationDate == voucher.ExpirationDate)
                                {
                                    // Same validity rule and arithmetic as the local pass, but
                                    // using the server's counts.
                                    if (voucher.AvailableLimitCount > 0 && voucher.AvailableCount <= voucher.AvailableLimitCount)
                                    {
                                        reward.IsVisibleNumberOfUse = true;
                                        reward.IsVisiblePieChart = voucher.AvailableLimitCount > 1;
                                        reward.Percentage =
                                            (float)(voucher.AvailableLimitCount - voucher.AvailableCount) / (float)voucher.AvailableLimitCount;
                                        reward.NumberOfUseDisplay =
                                            $"{voucher.AvailableLimitCount - voucher.AvailableCount}/{voucher.AvailableLimitCount} {I18nHelper.Get("BenefitListPage_Times_Label")}";
                                        reward.AvailableLimitCountDisplay = (double?)voucher.AvailableLimitCount;
                                    }
                                    else
                                    {
                                        reward.IsVisibleNumberOfUse = false;
                                        ErrorHelper.CloudTrack("AvailableCount more than AvailableLimitCount/AvailableLimitCount incorrect", $"{nameof(BenefitDetailViewModel)}.{nameof(LoadDataAsync)}");
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // On a failed request the alert is shown while the locally computed usage
                    // values stay in place.
                    await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
                }
            }
        }
    }
}
