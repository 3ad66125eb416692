using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// One message opened from the inbox, with its coupons in a top and a bottom row.
/// </summary>
public partial class MessageDetailViewModel : BaseViewModel
{
    /// <summary>Coupons shown in the top row; the rest go to the bottom row.</summary>
    public const int TopCouponCount = 3;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(TopCoupons), nameof(BottomCoupons), nameof(IsShowBottomCoupons))]
    private MessageItemViewModel _messageItem;

    public IEnumerable<FscModel> TopCoupons => MessageItem?.Fsc?.Take(TopCouponCount) ?? Enumerable.Empty<FscModel>();

    public IEnumerable<FscModel> BottomCoupons => MessageItem?.Fsc?.Skip(TopCouponCount) ?? Enumerable.Empty<FscModel>();

    public bool IsShowBottomCoupons => BottomCoupons.Any();

    public bool IsVietNam => Locale == "VN";

    public MessageDetailViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        MessageItem = initData switch
        {
            MessageFlowParams flowParams => flowParams.MessageItem,
            MessageItemViewModel item => item,
            _ => MessageItem
        };
    }

    [RelayCommand]
    private async Task GotoHomeAsync()
    {
        await NavigationService.PopToRootAsync(false);
        await CoreMethodsExtensions.SwitchTabAsync<HomePage>();
    }

    [RelayCommand]
    private async Task SearchDealerAsync()
    {
        await NavigationService.PushToPageAsync<DealerPage>(MessageItem?.Motorcycle);
    }
}
