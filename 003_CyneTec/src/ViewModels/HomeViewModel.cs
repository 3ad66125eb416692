using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;
using CyneTec.Views.Pages.BikeDetails;

namespace CyneTec.ViewModels;

/// <summary>
/// The home screen: the owner's bikes as cards with their menus, the member rank, the
/// promotion banners, the launcher's apps and the latest message.
/// </summary>
public partial class HomeViewModel : BaseViewModel
{
    /// <summary>
    /// A card of the bike carousel.
    /// </summary>
    public partial class CarouselItemView : ObservableObject
    {
        public virtual bool IsMotorcycle => false;
    }

    /// <summary>
    /// The card of one registered bike.
    /// </summary>
    public partial class MotorcycleCarouselItemView : CarouselItemView
    {
        [ObservableProperty]
        private ImageSource _localImage;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasServiceUnread), nameof(IsTooManyServiceUnread))]
        private int _numberOfServicesUnread;

        public MotorcycleModel MotorcycleModel { get; }

        public override bool IsMotorcycle => true;

        public string MyModelName => MotorcycleModel?.MotorcycleNickName;

        public bool ModelSccuFlg => MotorcycleModel?.Model?.ModelSccuFlg ?? false;

        public bool HasServiceUnread => NumberOfServicesUnread > 0;

        /// <summary>More than nine unread services show as "9+".</summary>
        public bool IsTooManyServiceUnread => NumberOfServicesUnread > 9;

        /// <summary>Run after the nickname of the bike with the given VIN was saved.</summary>
        public ICommand EditNickName { get; }

        public MotorcycleCarouselItemView(MotorcycleModel motorcycle)
        {
            MotorcycleModel = motorcycle;
            LocalImage = ImageSourceUtil.GetMotorcycleImage(motorcycle?.Vin, motorcycle?.Model?.ModelImageUrl);
            EditNickName = new RelayCommand<string>(vin =>
            {
                if (vin == MotorcycleModel?.Vin)
                {
                    OnPropertyChanged(nameof(MyModelName));
                }
            });
        }
    }

    /// <summary>
    /// The last card, inviting the owner to register a bike.
    /// </summary>
    public partial class RegisterCarouselItemView : CarouselItemView
    {
    }

    [ObservableProperty]
    private ObservableCollection<CarouselItemView> _carouselItems = new();

    [ObservableProperty]
    private ObservableCollection<PromotionModel> _promotions = new();

    /// <summary>The other apps and sites the backend offers (launcher), in their display order.</summary>
    [ObservableProperty]
    private ObservableCollection<LauncherModel> _launchers = new();

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsShowRank))]
    private UserInfoModel _userInfo;

    public bool IsShowRank => !string.IsNullOrEmpty(UserInfo?.RankName);

    public bool IsVietNam => Locale == "VN";

    public string HomePage_MCInfor_SOSCall => I18nHelper.Get("HomePage_MCInfor_SOSCall");

    /// <summary>Two promotion items side by side, with 16 margins: 400 wide gives 176.</summary>
    public double ItemFlexLayoutWidth => (Constant.WidthOfDevice - 48) / 2;

    public double ItemPromotionHeight => ItemFlexLayoutWidth * 9 / 16;

    public HomeViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        var motorcycles = await DataService.GetMotorcycleAsync();
        var readServices = DataService.GetReadServices()?.Select(r => r.ServiceId).ToHashSet() ?? new HashSet<string>();
        var items = new ObservableCollection<CarouselItemView>();
        foreach (var motorcycle in motorcycles ?? Enumerable.Empty<MotorcycleModel>())
        {
            items.Add(new MotorcycleCarouselItemView(motorcycle)
            {
                NumberOfServicesUnread = motorcycle.Services?.Count(s => !readServices.Contains(s.ServiceId)) ?? 0
            });
        }
        items.Add(new RegisterCarouselItemView());
        CarouselItems = items;
        UserInfo = await DataService.GetUserInfoAsync();
        Promotions = await DataService.GetPromotionAsync() ?? new ObservableCollection<PromotionModel>();
        Launchers = new ObservableCollection<LauncherModel>((await DataService.GetLauncherAsync() ?? new ObservableCollection<LauncherModel>())
            .OrderBy(launcher => int.TryParse(launcher.DispOrder, out var order) ? order : int.MaxValue));

        // The unread count of the message tab and the latest message's bubble.
        var information = await DataService.GetMessageAsync();
        (Shell.Current as AppShell)?.SetTotalUnReadMessage(information?.TotalUnreadMessage ?? 0, "");
        var latest = information?.Messages?.FirstOrDefault();
        var title = UserSetting.Get(StorageKey.Language) == "en" || string.IsNullOrEmpty(latest?.MessageTitleLocal) ? latest?.MessageTitle : latest.MessageTitleLocal;
        WeakReferenceMessenger.Default.Send(new SetContentBubbleMessage(title));
    }

    /// <summary>
    /// The tour's register button (Constant.AppFeature.IsOpenRegistration) opens the registration once home shows.
    /// </summary>
    public override async Task ViewIsAppearingAsync()
    {
        await base.ViewIsAppearingAsync();
        if (Constant.AppFeature.IsOpenRegistration)
        {
            Constant.AppFeature.IsOpenRegistration = false;
            await RegisterMotorcycleAsync();
        }
    }

    private static MotorcycleModel MotorcycleOf(object item) => (item as MotorcycleCarouselItemView)?.MotorcycleModel;

    [RelayCommand]
    private async Task OpenBikeDetailAsync(object item)
    {
        if (MotorcycleOf(item) is not MotorcycleModel motorcycle)
        {
            return;
        }

        if (IsVietNam)
        {
            await NavigationService.PushToPageAsync<BikeDetailVNPage>(motorcycle);
        }
        else
        {
            await NavigationService.PushToPageAsync<BikeDetailIDPage>(motorcycle);
        }
    }

    [RelayCommand]
    private async Task ServicePressedAsync(object item)
    {
        if (MotorcycleOf(item) is MotorcycleModel motorcycle)
        {
            await NavigationService.PushToPageAsync<ServicePage>(motorcycle);
        }
    }

    [RelayCommand]
    private async Task OpenPartsStatusAsync(object item)
    {
        if (MotorcycleOf(item) is MotorcycleModel motorcycle)
        {
            await NavigationService.PushToPageAsync<PartsStatusPage>(motorcycle);
        }
    }

    [RelayCommand]
    private async Task SosPressedAsync(object item)
    {
        await NavigationService.PushToPageAsync<SOSPage>(new SOSDataModel { MotorcycleModel = MotorcycleOf(item) });
    }

    /// <summary>
    /// The SCCU button of a bike whose model has the connected app: the app opens (its store page when it is not installed).
    /// </summary>
    [RelayCommand]
    private async Task CcuPressedAsync(object item)
    {
        await ServiceHelper.GetService<IOpenLauncherService>().LaunchAppAsync(Apis.Environment.SccuPackageName);
    }

    /// <summary>
    /// A launcher entry: its app opens (or its store page), a web entry its site.
    /// </summary>
    [RelayCommand]
    private async Task OpenLauncherAsync(LauncherModel launcher)
    {
        if (string.IsNullOrEmpty(launcher?.AppAndroidPackageName))
        {
            await ServiceHelper.GetService<IBrowserService>().OpenAsync(launcher?.WebUrl, "web");
        }
        else if (!await ServiceHelper.GetService<IOpenLauncherService>().LaunchAppAsync(launcher.AppAndroidPackageName, launcher.AppAndroidClassName))
        {
            await ServiceHelper.GetService<IBrowserService>().OpenAsync(launcher.AppAndroidStoreUrl, "web");
        }
    }

    [RelayCommand]
    private async Task CustomizeVehicleAsync(object item)
    {
        if (item is MotorcycleCarouselItemView)
        {
            await PopupNavigationService.PushAsync<Views.Popups.CustomizeVehiclePopup>(item);
        }
    }

    [RelayCommand]
    private async Task RegisterMotorcycleAsync()
    {
        await NavigationService.PushToPageAsync<MotorcycleRegistrationPage>();
    }

    [RelayCommand]
    private async Task OpenMembershipCardAsync()
    {
        await NavigationService.PushToPageAsync<MembershipCardPage>(UserInfo);
    }

    [RelayCommand]
    private async Task OpenPointHistoryAsync()
    {
        await NavigationService.PushToPageAsync<PointHistoryPage>();
    }

    [RelayCommand]
    private async Task OpenBenefitsAsync()
    {
        await NavigationService.PushToPageAsync<BenefitCategoryListPage>();
    }

    [RelayCommand]
    private async Task OpenCampaignListAsync()
    {
        await NavigationService.PushToPageAsync<CampaignListPage>();
    }

}
