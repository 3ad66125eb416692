/*
 * Shows a sortable list of campaigns, marks the ones already read, and opens a campaign's detail
 * page. LoadDataAsync fetches campaigns and read records, and ShowListCampaign sorts them and sets
 * IsRead before replacing Campaigns. Changing the sort option re-runs ShowListCampaign on the
 * campaigns already loaded, without fetching again. The detail command and the soft back button
 * each do nothing while the other is running.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Resources.Fonts;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class CampaignListViewModel : BaseViewModel
{
    [ObservableProperty]
    private ObservableCollection<CampaignModel> _campaigns;

    [ObservableProperty]
    private ObservableCollection<ReadCampaign> _readCampaigns;

    [ObservableProperty]
    private ObservableCollection<PickerItem> _promotionSortOptions;

    [ObservableProperty]
    private PickerItem _selectedPromotionSortOptions;

    public CampaignListViewModel(IDataService dataService) : base(dataService, true)
    {
        PromotionSortOptions = new ObservableCollection<PickerItem>
        {
            new PickerItem(){Key = I18nHelper.Get("ListPromotionsPage_Text_Latest"), Value = $"   {FontAwesomeIcons.CircleArrowDown} {I18nHelper.Get("ListPromotionsPage_Text_Latest")}"},
            new PickerItem(){Key = I18nHelper.Get("ListPromotionsPage_Text_Oldest"), Value = $"   {FontAwesomeIcons.CircleArrowUp} {I18nHelper.Get("ListPromotionsPage_Text_Oldest")}"}
        };
        // Setting this raises OnSelectedPromotionSortOptionsChanged while Campaigns is still null,
        // so ShowListCampaign returns early at that point.
        SelectedPromotionSortOptions = PromotionSortOptions.FirstOrDefault();
    }

    public override async Task ViewIsAppearingAsync()
    {
        if (!Initialized)
        {
            // Routes the shell back button through SoftBackButtonPressedCommand, but only while
            // the view model is not yet initialized.
            Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior { Command = SoftBackButtonPressedCommand });
        }

        await base.ViewIsAppearingAsync();
    }

    [RelayCommand]
    private async Task OpenCampaignDetailAsync(object obj)
    {
        if (obj is not CampaignModel campaign) return;
        if (IsNavigationInProgress || BackButtonClickedCommand.IsRunning) return;

        IsBusy = true;
        // The campaign is marked read before navigating, so it shows as read on the next load.
        DataService.SetReadCampaign(campaign.PromotionId, true);
        await NavigationService.PushToPageAsync<CampaignDetailPage>(campaign);
        IsBusy = false;
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        var campaigns = DataService.GetCampaignListAsync(true);
        var readCampaigns = DataService.GetReadCampaignsAsync();
        // Both requests run at the same time, so the Result reads below do not block.
        await Task.WhenAll(campaigns, readCampaigns);

        ReadCampaigns = readCampaigns.Result;
        ShowListCampaign(SelectedPromotionSortOptions.Value, campaigns.Result, ReadCampaigns);
    }

    private void ShowListCampaign(string selectedPromotionSortOptions, ObservableCollection<CampaignModel> campaigns, ObservableCollection<ReadCampaign> readCampaigns)
    {
        if (campaigns == null || readCampaigns == null) return;

        List<CampaignModel> displayCampaigns = new List<CampaignModel>();

        // Sort by latest first
        if (!string.IsNullOrEmpty(selectedPromotionSortOptions) && selectedPromotionSortOptions.Contains(I18nHelper.Get("ListPromotionsPage_Text_Latest") ?? ""))
        {
            displayCampaigns = campaigns.OrderByDescending(campaign => campaign.StartDate).ToList();
        }

        // Sort by oldest first.
        else if (!string.IsNullOrEmpty(selectedPromotionSortOptions) && selectedPromotionSortOptions.Contains(I18nHelper.Get("ListPromotionsPage_Text_Oldest") ?? ""))
        {
            displayCampaigns = campaigns.OrderBy(campaign => campaign.StartDate).ToList();
        }

        // Show campaign read.
        foreach (var campaign in displayCampaigns)
        {
            // A read record with CampaignId 7 marks the campaign whose PromotionId is 7 as read.
            campaign.IsRead = readCampaigns.Any(item => item.CampaignId.Equals(campaign.PromotionId));
        }

        Campaigns = new ObservableCollection<CampaignModel>(displayCampaigns);
    }

    [RelayCommand]
    private void SoftBackButtonPressed()
    {
        // Back presses are ignored while the detail navigation command is running.
        if (OpenCampaignDetailCommand.IsRunning) return;
        BackButtonClickedCommand.Execute(null);
    }

    partial void OnSelectedPromotionSortOptionsChanged(PickerItem value)
    {
        IsBusy = true;
        ShowListCampaign(SelectedPromotionSortOptions.Value, Campaigns, ReadCampaigns);
        IsBusy = false;
    }
}
