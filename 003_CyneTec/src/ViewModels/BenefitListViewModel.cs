/*
 * Builds the benefit list from the RewardModel passed to InitAsync. Its contents are sorted by
 * expiration date and grouped by BenefitId. The first, earliest-expiring item of each group takes
 * the reward's image and background and is shown in RewardContents. Tapping an item finds the
 * group whose first item has the same DisplayBenefit and sends that group, with the reward, to the
 * detail page as a BenefitDetailInfo.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;
using Microsoft.Maui.Networking;
using CyneTec.Apis;

namespace CyneTec.ViewModels;

/// <summary>
/// Data passed to the benefit detail page
/// </summary>
public class BenefitDetailInfo
{
    public RewardModel Reward { get; set; }

    public List<RewardContents> Contents { get; set; }
}

public partial class BenefitListViewModel : BaseViewModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DisplayImage))]
    private RewardModel _reward;

    public string DisplayImage => Reward.ContentsImagePath ?? string.Empty;

    [ObservableProperty]
    private List<List<RewardContents>> _listRewardById;

    [ObservableProperty]
    private List<string> _benefitNameDisplay;

    [ObservableProperty]
    private ObservableCollection<RewardContents> _rewardContents;

    public BenefitListViewModel(IDataService dataService) : base(
        dataService: dataService,
        isNeedCheckNetwork: true,
        isNeedReinitWhenNetworkBackToOnline: true,
        isCanLoginWhenNeedThisPage: false,
        isNeedShowAlertWhenNetworkOffline: true)
    {
    }

    /// <summary>
    /// Open benefit details
    /// </summary>
    [RelayCommand]
    private async Task OpenRewardAsync(object obj)
    {
        var rewardContents = (RewardContents)obj;

        // Items without a benefit name do not open a detail page.
        if (string.IsNullOrEmpty(rewardContents.BenefitName))
        {
            return;
        }

        // Groups are matched on DisplayBenefit of their first item, not on BenefitId, and ToList
        // hands the detail page its own list.
        var result = ListRewardById.FirstOrDefault(r =>
            r.FirstOrDefault()?.DisplayBenefit == rewardContents.DisplayBenefit).ToList();

        var data = new BenefitDetailInfo { Reward = Reward, Contents = result };

        await NavigationService.PushToPageAsync<BenefitDetailPage>(data);
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);

        // A null initData keeps the previously set Reward, which the grouping below then reads.
        var reward = (RewardModel?)initData;

        if (reward != null)
        {
            Reward = reward;
        }

        // Fresh collections on each init mean a repeated InitAsync rebuilds the list instead of
        // appending duplicates.
        RewardContents = new ObservableCollection<RewardContents>();

        BenefitNameDisplay = new List<string>();

        // GroupBy keeps the sorted order inside each group, so each group's first item has its
        // earliest expiration date.
        ListRewardById = Reward.Contents
                            .OrderBy(x => x.ExpirationDate)
                            .GroupBy(c => c.BenefitId)
                            .Select(g => g.ToList())
                            .ToList();

        foreach (var rewards in ListRewardById)
        {
            var content = rewards.FirstOrDefault();

            if (content != null)
            {
                // Only this first item per group is styled and listed; the rest of the group is
                // shown only on the detail page.
                content.DisplayImage = Reward.DisplayImage;

                content.BackgroundColor = Reward.BackgroundColor;

                RewardContents.Add(content);
            }
        }
    }
}
