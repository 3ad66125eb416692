/*
 * Backs the points program description page. It exposes the rank tiers and image names that depend
 * on the user's language. It also has commands that open the help page or a members web page.
 * InitAsync stores the section type passed in navigation. ShowBenefitsAsync then uses that type to
 * scroll to the named section. It does nothing when no type was passed.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class PointProgramDescriptionViewModel : BaseViewModel
{
    /// <summary>
    /// Set to true only when navigation passes a section type.
    /// </summary>
    public bool IsScroll;
    private PointProgramDescriptionType _type;
    public ObservableCollection<UserInfoModel> Ranks { get; }
    public string _pointsTiersImage => $"points_tiers_{UserSetting.Language}";
    /// <summary>
    /// Image names are built from the language setting, e.g. "en" gives "points_tiers_en".
    /// </summary>
    public string PointsTiersImage => $"points_tiers_{UserSetting.Language}";
    public string PointsBenefitsImage => $"points_benefits_{UserSetting.Language}";
    public string PointsSummaryImage => $"points_summary_{UserSetting.Language}";
    public string PointsEarnImage => $"points_earn_{UserSetting.Language}";

    public PointProgramDescriptionViewModel(IDataService dataService) : base(dataService, true, true, pageTrackAsync: true)
    {
        var blue = new UserInfoModel("Blue");
        var bronze = new UserInfoModel("Bronze");
        var silver = new UserInfoModel("Silver");
        var gold = new UserInfoModel("Gold");
        var platinum = new UserInfoModel("Platinum");
        // The five ranks, in this order.
        var ranks = new List<UserInfoModel> { blue, bronze, silver, gold, platinum };
        Ranks = new ObservableCollection<UserInfoModel>(ranks);
    }

    [RelayCommand]
    private async Task OpenFAQAsync()
    {
        await NavigationService.PushToPageAsync<HelpPage>();
    }

    [RelayCommand]
    private async Task OpenMoreAsync()
    {
        await ServiceHelper.GetService<IBrowserService>().OpenAsync($"https://www.motorclub.example/members", "web");
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // The is-check already rejects null, so the null test adds nothing.
        if (initData != null && initData is PointProgramDescriptionType)
        {
            IsScroll = true;
            _type = (PointProgramDescriptionType)initData;
        }
    }

    public async void ShowBenefitsAsync()
    {
        // The scroll view is found on Shell's current page, and the target section on CurrentPage.
        var scrollView = Shell.Current.CurrentPage?.FindByName<ScrollView>("scrollView");
        VisualElement benefit = null;

        switch (_type)
        {
            case PointProgramDescriptionType.WhatKindOfBenefit:
                benefit = CurrentPage?.FindByName<VisualElement>("whatKindOfBenefit");
                break;
            case PointProgramDescriptionType.HowToEarn:
                benefit = CurrentPage?.FindByName<VisualElement>("howToEarn");
                break;
            default:
                // Any other type, including the default when InitAsync got none, skips scrolling.
                return;
        }

        // Waits 100 ms before scrolling. IsBusy stays true until the animated scroll ends.
        await Task.Delay(100).ContinueWith(t =>
        {
            IsBusy = true;

            // Dispatches to the view's dispatcher so ScrollToAsync runs there; the section's Y
            // value is the vertical offset.
            scrollView?.Dispatcher.Dispatch(async () =>
            {
                await scrollView.ScrollToAsync(0, benefit.Y, true).ContinueWith(t => IsBusy = false);
            });
        }).ConfigureAwait(false);
    }
}
