/*
 * Loads the current user's profile and reward list, then sorts the rewards into four tier
 * collections that the page binds to. LoadDataAsync fetches the user before the rewards because
 * ShowBenefitAvailable reads UserInfo.TierCode to decide which collection holds the user's own
 * benefits and which hold higher-tier rewards. The IsShow flags are recomputed through change
 * notifications whenever UserInfo or a collection is replaced. OpenRewardAsync takes a tapped
 * reward to either a list page or a detail page, depending on how its contents group by benefit
 * id.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Graphics;

namespace CyneTec.ViewModels;

public partial class BenefitCategoryListViewModel : BaseViewModel
{
    /// <summary>
    /// Replacing UserInfo refreshes all four rank flags, since each one reads TierCode and
    /// UserLevel.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsShowBronzeRank))]
    [NotifyPropertyChangedFor(nameof(IsShowSilverRank))]
    [NotifyPropertyChangedFor(nameof(IsShowGoldRank))]
    [NotifyPropertyChangedFor(nameof(IsShowPlatinumRank))]
    private UserInfoModel _userInfo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsShowListBronzeCategory))]
    [NotifyPropertyChangedFor(nameof(IsShowBronzeRank))]
    private ObservableCollection<RewardModel> _rewardsBronzeRank;

    /// <summary>
    /// These flags only refresh when a collection property is replaced, because the notifications
    /// hang off the setters; adding items to an existing collection leaves bound views stale.
    /// </summary>
    public bool IsShowListBronzeCategory => RewardsBronzeRank.Count > 0;
    public bool IsShowListSilverCategory => RewardsSilverRank.Count > 0;
    public bool IsShowListGoldCategory => RewardsGoldRank.Count > 0;
    public bool IsShowListPlatinumCategory => RewardsPlatinumRank.Count > 0;

    /// <summary>
    /// A rank section needs a tier code, a user level below that rank's threshold, and a non-empty
    /// list. For example, a user at level 2 sees no Bronze or Silver sections, but may see Gold and
    /// Platinum.
    /// </summary>
    public bool IsShowBronzeRank => !string.IsNullOrEmpty(UserInfo?.TierCode)
                                    && UserInfo.UserLevel < 1
                                    && RewardsBronzeRank.Count > 0;

    public bool IsShowSilverRank => !string.IsNullOrEmpty(UserInfo?.TierCode)
                                    && UserInfo.UserLevel < 2
                                    && RewardsSilverRank.Count > 0;

    public bool IsShowGoldRank => !string.IsNullOrEmpty(UserInfo?.TierCode)
                                  && UserInfo.UserLevel < 3
                                  && RewardsGoldRank.Count > 0;

    public bool IsShowPlatinumRank => !string.IsNullOrEmpty(UserInfo?.TierCode)
                                      && UserInfo.UserLevel < 4
                                      && RewardsPlatinumRank.Count > 0;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsShowListSilverCategory))]
    [NotifyPropertyChangedFor(nameof(IsShowSilverRank))]
    private ObservableCollection<RewardModel> _rewardsSilverRank;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsShowListGoldCategory))]
    [NotifyPropertyChangedFor(nameof(IsShowGoldRank))]
    private ObservableCollection<RewardModel> _rewardsGoldRank;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsShowListPlatinumCategory))]
    [NotifyPropertyChangedFor(nameof(IsShowPlatinumRank))]
    private ObservableCollection<RewardModel> _rewardsPlatinumRank;

    [ObservableProperty]
    private string _userRank;

    [ObservableProperty]
    private string _qRCodeContent;

    [ObservableProperty]
    private Color _startGradientColor = Colors.Transparent;

    [ObservableProperty]
    private Color _endGradientColor = Colors.Transparent;

    public BenefitCategoryListViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
        // The collections are created up front so the Count-based flags never dereference null
        // before data loads.
        RewardsBronzeRank = new ObservableCollection<RewardModel>();
        RewardsSilverRank = new ObservableCollection<RewardModel>();
        RewardsGoldRank = new ObservableCollection<RewardModel>();
        RewardsPlatinumRank = new ObservableCollection<RewardModel>();
    }

    [RelayCommand]
    private async Task OpenRewardAsync(object obj)
    {
        // Non-reward parameters and rewards without contents are ignored.
        if (obj is not RewardModel reward || reward.Contents.Count == 0) return;
        // Contents are sorted by expiration and then grouped by BenefitId. GroupBy keeps the order
        // of first appearance, so groups run from the earliest expiration and each group stays
        // sorted. Contents with ids 7, 7 and 9 give two groups; ids 7 and 7 give one.
        var contentGroup = reward.Contents.OrderBy(x => x.ExpirationDate)
            .GroupBy(c => c.BenefitId)
            .Select(g => g.ToList())
            .ToList();

        if (reward.Contents.Count > 1)
        {
            if (contentGroup.Count > 1)
            {
                // Contents spanning several benefits open the list page, which receives the whole
                // reward.
                await NavigationService.PushToPageAsync<BenefitListPage>(reward, false, true);
            }
            else
            {
                // Several contents that share one benefit open the detail page with that whole
                // group.
                var info = new BenefitDetailInfo
                {
                    Reward = reward,
                    Contents = contentGroup.FirstOrDefault()
                };
                await NavigationService.PushToPageAsync<BenefitDetailPage>(info, false, true);
            }

        }
        else
        {
            // A single content forms one group of one item.
            var info = new BenefitDetailInfo
            {
                Reward = reward,
                Contents = contentGroup.FirstOrDefault()
            };
            await NavigationService.PushToPageAsync<BenefitDetailPage>(info, false, true);
        }
    }
    public override async Task LoadDataAsync()
    {
        // Base loading runs before any user data is read.
        await base.LoadDataAsync();

        var userInfo = await DataService.GetUserInfoAsync();
        UserInfo = userInfo;
        UserRank = UserInfo?.RankName;
        // Missing user info falls back to transparent gradient colours.
        StartGradientColor = UserInfo?.RankBackgroundGradientStartColor ?? Colors.Transparent;
        EndGradientColor = UserInfo?.RankBackgroundGradientEndColor ?? Colors.Transparent;
        // Rewards are fetched only after UserInfo is set, because the split below depends on its
        // tier code.
        var rewards = await DataService.GetRewardListAsync();
        ShowBenefitAvailable(rewards);
    }

    private void ShowBenefitAvailable(IList<RewardModel> rewards)
    {
        var tierCode = UserInfo?.TierCode;
        // Tiers below the user's are never reassigned and keep their previous contents. A null or
        // unrecognised tier code leaves every collection untouched.
        switch (tierCode)
        {
            case "Bronze":
                // The user's own benefits go to their current tier regardless of TierFrom. Higher
                // tiers get only rewards that are not yet the user's, matched by the exact
                // TierFrom string. Each collection expression builds a new collection, so the
                // setter fires notifications.
                RewardsBronzeRank = [..rewards.Where(x => x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                RewardsSilverRank = [..rewards.Where(x => x.TierFrom == "Silver" && !x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                RewardsGoldRank = [..rewards.Where(x => x.TierFrom == "Gold" && !x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                RewardsPlatinumRank = [..rewards.Where(x => x.TierFrom == "Platinum" && !x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                break;
            case "Silver":
                RewardsSilverRank = [..rewards.Where(x => x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                RewardsGoldRank = [..rewards.Where(x => x.TierFrom == "Gold" && !x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                RewardsPlatinumRank = [..rewards.Where(x => x.TierFrom == "Platinum" && !x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                break;
            case "Gold":
                RewardsGoldRank = [..rewards.Where(x => x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                RewardsPlatinumRank = [..rewards.Where(x => x.TierFrom == "Platinum" && !x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                break;
            case "Platinum":
                RewardsPlatinumRank = [..rewards.Where(x => x.IsMyBenefit).OrderBy(x => x.CategorySortOrder).ToList()];
                break;
        }
    }
}
