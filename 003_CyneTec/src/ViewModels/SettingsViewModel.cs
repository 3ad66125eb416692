/*
 * Backs the settings screen by exposing theme, language, country, log-collection and OCR
 * preferences as bindable properties, plus commands that open other pages, share links, rate the
 * app or log out. Most commands share one guard: they return at once when IsEnableView is false,
 * clear it while they run and set it back on their normal exit paths, so a second tap during a
 * running command is ignored. Preference properties write through to UserSetting in their
 * generated change hooks, and LoadDataAsync resets the view state from UserSetting each time data
 * is loaded. InitializeAsync registers with WeakReferenceMessenger for service-stop and
 * theme-change messages, and ViewIsRemovedAsync unregisters and clears the collections.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Networking;
using System.Collections.ObjectModel;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages;
using CyneTec.Views.Themes;
using I18nHelper = CyneTec.Helpers.Extensions.I18nHelper;
using ILocalizeService = CyneTec.Services.ILocalizeService;

namespace CyneTec.ViewModels;

public partial class SettingsViewModel : BaseViewModel,
                                        IRecipient<ServiceStopMessage>,
                                        IRecipient<ChangeAppThemeMessage>
{
    [ObservableProperty]
    private string _appVersion;

    [ObservableProperty]
    private string _shareLabel;

    [ObservableProperty]
    private Theme _selectedTheme;

    [ObservableProperty]
    private PickerItem _selectedLanguage;

    [ObservableProperty]
    private CountryModel _selectedCountry;

    /// <summary>
    /// Seeded from UserSetting at construction and re-read in LoadDataAsync; any change is
    /// persisted by OnIsAcceptedCollectLogsChanged.
    /// </summary>
    [ObservableProperty]
    bool _isAcceptedCollectLogs = UserSetting.IsAcceptedCollectLogs;

    /// <summary>
    /// Cleared by the Picker command while a picker is open, so theme switching is blocked during
    /// that time.
    /// </summary>
    [ObservableProperty]
    bool _isEnableSwitchTheme = true;

    /// <summary>
    /// Page available toggle
    /// </summary>
    [ObservableProperty]
    bool _isEnableView = true;

    /// <summary>
    /// Seeded from UserSetting; OnIsOCRFunctionOnChanged stores every change back.
    /// </summary>
    [ObservableProperty]
    bool _isOCRFunctionOn = UserSetting.IsOCRFunctionON;

    /// <summary>
    /// Plain field with no change notification; only Picker writes it and only TutorialAsync reads
    /// it.
    /// </summary>
    bool _isEnableTutorial = true;

    /// <summary>
    /// Snapshots taken in the constructor: LoadDataAsync restores the selections from them, and
    /// OnSelectedLanguageChanged treats a selection equal to _originalLanguage as "no change".
    /// </summary>
    private readonly PickerItem _originalLanguage;
    private readonly CountryModel _originalCountry;
    private readonly ISystemStyleManager _systemStyleManager;
    private readonly IGigyaService _gigyaService;
    private readonly IDeviceService _deviceService;

    public ObservableCollection<Theme> Themes { get; }

    public ObservableCollection<PickerItem> Languages { get; }

    /// <summary>
    /// True only when the stored locale is "ID"; it chooses between the referral page and a plain
    /// share in InviteFriendAsync, and it also drives ShareLabel.
    /// </summary>
    public bool IsLoyaltyProgram => UserSetting.Get(StorageKey.Locale) == "ID";

    public bool IsOCRFunction { get ; }

    [ObservableProperty]
    private string _selectedThemeName;

    #region METHODS

    /// <summary>
    /// Services are resolved through ServiceHelper, not injected. Constant.initialLanguageList must
    /// run before Languages is copied from Constant.Languages, so the picker holds the list for the
    /// stored locale.
    /// </summary>
    public SettingsViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
        _systemStyleManager = ServiceHelper.GetService<ISystemStyleManager>();
        _gigyaService = ServiceHelper.GetService<IGigyaService>();
        _deviceService = ServiceHelper.GetService<IDeviceService>();

        Constant.initialLanguageList(UserSetting.Get(StorageKey.Locale));
        Languages = new ObservableCollection<PickerItem>(Constant.Languages);
        Themes = new ObservableCollection<Theme>
        {
            new Theme { Key = ThemeUtil.Themes.Light, Value = I18nHelper.Get("Setting_LightMode") },
            new Theme { Key = ThemeUtil.Themes.Dark, Value = I18nHelper.Get("Setting_DarkMode") }
        };
        // FirstOrDefault leaves SelectedTheme null when ThemeUtil.CurrentTheme matches neither
        // entry.
        SelectedTheme = Themes.FirstOrDefault(theme => theme.Key == ThemeUtil.CurrentTheme);
        // The chained assignment sets _originalLanguage first, so the SelectedLanguage change hook
        // sees an equal value and does not save the language or refresh the app during
        // construction.
        SelectedLanguage = _originalLanguage = Languages.FirstOrDefault(x => x.Key == UserSetting.Get(StorageKey.Language));
        var locale = UserSetting.Get(StorageKey.Locale);
        // Null when no country in the master list has an IsoCode equal to the stored locale.
        SelectedCountry = _originalCountry = CountryPicker._countryMaster.FirstOrDefault(country => country.IsoCode == locale);

        if (Locale == "VN")
        {
            IsShowButtonSubizChat = true;
        }

        // Reset here; TutorialAsync sets it to true after pushing the feature page.
        Constant.AppFeature.IsOpenSetting = false;
    }

    partial void OnIsAcceptedCollectLogsChanged(bool value)
    {
        // Persists the new value before passing it to App.SetupCollectLogPermission.
        UserSetting.IsAcceptedCollectLogs = IsAcceptedCollectLogs;
        App.SetupCollectLogPermission(false, UserSetting.IsAcceptedCollectLogs);
    }

    /// <summary>
    /// Passes the internet and maintenance checks and then the confirmation dialog. If the logout
    /// call succeeds, it clears device notifications, the badge, the memory cache, stored
    /// notification messages and the alert counter, then runs ProcessResignAsync. Cancelling or a
    /// failed logout only re-enables the view.
    /// </summary>
    [RelayCommand]
    async Task LogOutAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;

        if (!await ErrorHelper.CheckInternetRequiredAsync())
        {
            IsEnableView = true;
            return;
        }
        if (IsServiceStop)
        {
            ErrorHelper.ShowMaintenanceDialog();
            IsEnableView = true;
            return;
        }

        if (await AlertHelper.ShowConfirmationAlertAsync
            (
                I18nHelper.Get("SettingsPage_ConfirmLogoutDialog_Message"), /* logout message */
                I18nHelper.Get("SettingsPage_ConfirmLogoutDialog_Title")
            )
        )
        {
            // The busy counter is raised and lowered as a pair around the logout call only, not
            // around the cleanup that follows.
            BusyManager.IncreaseRequest();

            var actionResult = await _gigyaService.LogoutAsync();

            BusyManager.DecreaseRequest();

            if (actionResult)
            {
                _deviceService.CancelAllNotify();
                _deviceService.SetBadgeIcon(0);
                MemoryCacheManager.Instance.ClearCache();
                await DataService.RemoveAllNotificationMessagesAsync();
                UserSetting.Set(StorageKey.TimesDisplayAlert, string.Empty);

                await AppHelpers.ProcessResignAsync();
            }
        }

        IsEnableView = true;
    }

    [RelayCommand]
    async Task LicenseAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;

        await NavigationService.PushToPageAsync<LicensePage>(null, false, true);

        IsEnableView = true;
    }

    [RelayCommand]
    async Task OpenNotificationAreaAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;

        if (!await ErrorHelper.CheckInternetRequiredAsync())
        {
            IsEnableView = true;
            return;
        }

        // Unlike LogOutAsync, this checks ServiceUpdateHelper.IsUnderMaintenance rather than
        // IsServiceStop.
        if (ServiceUpdateHelper.IsUnderMaintenance)
        {
            ErrorHelper.ShowMaintenanceDialog();
            IsEnableView = true;
            return;
        }
        BelbeRixHelper.Treasure(this, screenId: Constant.BelbeRixScreenId.ProvinceDistrictFromSetting);

        // The busy counter stays raised for the whole navigation push to the area-selection page.
        BusyManager.IncreaseRequest();
        await NavigationService.PushToPageAsync<SelectUserAreaPage>(
            new SelectUserAreaParams
            {
                IsVisibleNavigation = true,
                IsFromSettingPage = true
            },
            true,
            true);

        BusyManager.DecreaseRequest();
        IsEnableView = true;
    }

    [RelayCommand]
    async Task UserProfileAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;

        // Reads Connectivity directly and shows the network error alert itself, instead of calling
        // ErrorHelper.CheckInternetRequiredAsync.
        var isConnectedInternet = Connectivity.Current.NetworkAccess == NetworkAccess.Internet;
        if (!isConnectedInternet)
        {
            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"), I18nHelper.Get("Common_Error_Network_Title"));
        }
        else
        {
            if (IsServiceStop)
            {
                ErrorHelper.ShowMaintenanceDialog();
                IsEnableView = true;
                return;
            }

            await _gigyaService.ShowPorfileAsync(UserSetting.Get(StorageKey.Language));
            // This flag makes the next LoadDataAsync reload profile data and remove the web data
            // file.
            FileManager.IsProfileOpened = true;
        }

        IsEnableView = true;
    }

    [RelayCommand]
    async Task FAQsAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;
        await NavigationService.PushToPageAsync<HelpPage>(null, false, false);
        IsEnableView = true;
    }

    [RelayCommand]
    async Task TutorialAsync()
    {
        // Also blocked while a picker is open, through _isEnableTutorial.
        if (!IsEnableView || !_isEnableTutorial)
        {
            return;
        }
        IsEnableView = false;
        await NavigationService.PushToPageAsync<AppFeaturePage>(null, true, true);
        // Runs after the push is awaited, recolouring the status bar with the cover background
        // colour.
        this._systemStyleManager.SetStatusBarColor(ThemeUtil.GetBackgroundCoverColor(), false);
        Constant.AppFeature.IsOpenSetting = true;
        IsEnableView = true;
    }

    [RelayCommand]
    async Task ContactUsAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;

        if (IsServiceStop)
        {
            ErrorHelper.ShowMaintenanceDialog();
            IsEnableView = true;
            return;
        }
        IsEnableView = false;
        await NavigationService.PushToPageAsync<CallCenterInquiryPage>(false, false, true);
        IsEnableView = true;
    }

    [RelayCommand]
    void OpenAccountControl()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;

        const string accountControlUrl = "https://account.example/detail.html";
        var customBrowserService = ServiceHelper.GetService<ICustomTab>();
        customBrowserService.OpenCustomTab(accountControlUrl);
        IsEnableView = true;
    }

    [RelayCommand]
    async Task InviteFriendAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;

        if (IsServiceStop)
        {
            ErrorHelper.ShowMaintenanceDialog();
            IsEnableView = true;
            return;
        }
        // Outside the loyalty program it shares a store link plus a localized message; locale "VN"
        // gets the first link and any other locale gets the second.
        if (!IsLoyaltyProgram)
        {
            var url = UserSetting.Get(StorageKey.Locale) == "VN"
                ? "https://www.store-links.example/store/vn/store_link.html"
                : "https://www.store-links.example/store/id/store_link.html";

            var message = I18nHelper.Get("SettingsPage_InviteFriends_Message") + " \n " + url;

            var iDeviceService = ServiceHelper.GetService<IDeviceService>();
            await iDeviceService.ShareAsync(message, "");
        }
        else
        {
            IsEnableView = false;
            await NavigationService.PushToPageAsync<ReferralCodePage>(Constant.InvitationCode, false, true);
            IsEnableView = true;
        }

        IsEnableView = true;
    }

    [RelayCommand]
    async Task AppEvaluationAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        // Maintenance and internet checks run before IsEnableView is cleared, so these early
        // returns leave the view state as it was.
        if (ServiceUpdateHelper.IsUnderMaintenance)
        {
            ErrorHelper.ShowMaintenanceDialog();
            return;
        }

        if (!await ErrorHelper.CheckInternetRequiredAsync())
        {
            return;
        }

        IsEnableView = false;

        // Constant.IsSwitchTheme is held false while the rating flow runs and is set back to true
        // at the end.
        Constant.IsSwitchTheme = false;
        IsBusy = true;

        // The rating is recorded with IsRated false before the user answers; the dialog appears
        // only when that call returns ApiStatus.Success, and any other status shows an API error
        // alert.
        var appRatingInput = new AppRatingApplyInput();
        appRatingInput.IsRated = false;
        var addAppRatingResult = await DataService.ApplyAppRatingAsync(appRatingInput);
        if (addAppRatingResult.Status == ApiStatus.Success)
        {
            var isConfirmed = await AlertHelper.ShowConfirmationAlertAsync(new AlertConfigure()
            {
                Title = I18nHelper.Get("Popup_RateOurApp_Title"),
                Message = I18nHelper.Get("Dialog_PleasureRatingAppOnStore_Title"),
                Cancel = I18nHelper.Get("Common_Text_Not_Now"),
                OK = I18nHelper.Get("Common_DialogButton_OK")
            });


            if (isConfirmed)
            {
                // Tries the store app's own URI scheme first; when Launcher.TryOpenAsync returns
                // false, it falls back to the store web page through IBrowserService.
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    if (!await Launcher.TryOpenAsync("itms-apps://itunes.apple.com/app/apple-store/idYOUR_APP_STORE_ID?action=write-review"))
                    {
                        var browserService = ServiceHelper.GetService<IBrowserService>();
                        await browserService.OpenAsync("https://itunes.apple.com/us/app/itunes-u/idYOUR_APP_STORE_ID?action=write-review", "web");
                    }
                }
                else
                {
                    if (!await Launcher.TryOpenAsync("market://details?id=YOUR_APP_PACKAGE_ID"))
                    {
                        var browserService = ServiceHelper.GetService<IBrowserService>();
                        await browserService.OpenAsync("https://play.google.com/store/apps/details?id=YOUR_APP_PACKAGE_ID", "web");
                    }

                }
                BelbeRixHelper.Treasure(this, null, null, "Event | App-Evaluation-Store-OK");
            }
            else
            {
                BelbeRixHelper.Treasure(this, null, null, "Event | App-Evaluation-Store-NotNow");
            }
        }
        else
        {
            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"), null);
        }

        IsBusy = false;
        Constant.IsSwitchTheme = true;

        IsEnableView = true;
    }

    /// <summary>
    /// The parameter is parsed with Convert.ToBoolean: "True" (picker opened) disables the tutorial
    /// and theme switching, and "False" re-enables them. A null string yields false, and any other
    /// text throws FormatException.
    /// </summary>
    [RelayCommand]
    void Picker(string paramater)
    {
        var isEnabled = Convert.ToBoolean(paramater);
        _isEnableTutorial = !isEnabled;
        IsEnableSwitchTheme = !isEnabled;
    }

    [RelayCommand]
    void SwitchTheme()
    {
        var appShell = Shell.Current as AppShell;
        // Besides the shared guard, this also refuses while the view model is busy or the shell is
        // navigating.
        if (!IsEnableView || IsBusy || appShell.IsNavigating)
        {
            return;
        }
        IsEnableView = false;
        IsBusy = true;
        ChangedAppTheme();

        // Not awaited: the command returns at once, and busy and enabled are restored after a 100
        // ms delay in a continuation.
        Task.Delay(100).ContinueWith(t =>
        {
            IsBusy = false;
            IsEnableView = true;
        });
    }

    [RelayCommand]
    async Task OpenServiceBookingHistoryAsync()
    {
        if (!IsEnableView)
        {
            return;
        }
        IsEnableView = false;

        await NavigationService.PushToPageAsync<ServiceBookingHistoryPage>(null, false, true);

        IsEnableView = true;
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        // Registration happens here, not in the constructor, and is undone by UnregisterAll in
        // ViewIsRemovedAsync.
        WeakReferenceMessenger.Default.Register<ServiceStopMessage>(this);
        WeakReferenceMessenger.Default.Register<ChangeAppThemeMessage>(this);
        AppVersion = AppInfo.VersionString;
    }

    public override async Task ViewIsRemovedAsync()
    {
        await base.ViewIsRemovedAsync();

        WeakReferenceMessenger.Default.UnregisterAll(this);
        Themes.Clear();
        Languages.Clear();
        // Setting these to null runs their change hooks; OnSelectedLanguageChanged ignores null,
        // so nothing is saved.
        SelectedCountry = null;
        SelectedLanguage = null;
        SelectedTheme = null;
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        IsBusy = true;
        // Set to true on every load, which re-allows theme switching after AppEvaluationAsync
        // turned it off.
        Constant.IsSwitchTheme = true;
        //clear web cache after profile update
        if (FileManager.IsProfileOpened)
        {
            FileManager.IsProfileOpened = false;
            await DataService.GetGigyaAsync();
            FileManager.RemoveWebDataFile();
        }
        //Assign Language Selected
        SelectedLanguage = _originalLanguage;
        // Restoring the original snapshots makes OnSelectedLanguageChanged see the original value,
        // so no refresh is triggered.
        SelectedCountry = _originalCountry;
        // The referral label appears only when Locale is not "VN" and the stored locale is "ID";
        // every other case shows the invite label.
        ShareLabel = Locale.Equals("VN") || !IsLoyaltyProgram
            ? I18nHelper.Get("SettingsPage_InviteFriends")
            : I18nHelper.Get("SettingsPage_ReferralCode");
        // Re-reading these runs their change hooks, which write the same values back to
        // UserSetting.
        IsAcceptedCollectLogs = UserSetting.IsAcceptedCollectLogs;
        IsOCRFunctionOn = UserSetting.IsOCRFunctionON;
        IsEnableView = true;
        IsBusy = false;
    }

    public void Receive(ServiceStopMessage serviceStopped)
    {
        // Only a true message is applied, so a false message never clears IsServiceStop once it
        // has been set.
        if (serviceStopped.Value)
        {
            IsServiceStop = serviceStopped.Value;
        }
    }

    /// <summary>
    /// Runs on the current main page's dispatcher; if there is no main page, the culture is not
    /// changed. It sets the four culture properties and the resource culture together, then calls
    /// SyncPlatformService. The CultureInfo constructor throws CultureNotFoundException for an
    /// unknown name.
    /// </summary>
    void UpdateCurrentCulture(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }

        AppHelpers.CurrentMainPage?.Dispatcher.Dispatch(() =>
        {
            var cultureInfo = new System.Globalization.CultureInfo(name);

            System.Globalization.CultureInfo.CurrentCulture = cultureInfo;
            System.Globalization.CultureInfo.CurrentUICulture = cultureInfo;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
            CyneTec.Resources.Languages.Resources.Culture = cultureInfo;
            var localizedService = ServiceHelper.GetService<ILocalizeService>();
            localizedService.SyncPlatformService();
        });
    }

    /// <summary>
    /// Ignores null and the original language, so restores and teardown do nothing. Otherwise it
    /// saves the key, rebuilds the language list, switches culture, clears notification messages on
    /// the main thread, marks the shell uninitialized and starts an app refresh without awaiting
    /// it.
    /// </summary>
    partial void OnSelectedLanguageChanged(PickerItem value)
    {
        if (SelectedLanguage != null && SelectedLanguage != _originalLanguage)
        {
            //Save language preference
            UserSetting.Language = SelectedLanguage.Key;

            Constant.initialLanguageList(UserSetting.Get(StorageKey.Locale));
            UpdateCurrentCulture(UserSetting.Language);
            BelbeRixHelper.Treasure(this, string.Format(Constant.BelbeRixScreenId.SelectLanguageEvent, UserSetting.Language));

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await DataService.RemoveAllNotificationMessagesAsync();
            });
            AppShell.Initialized = false;
            AppHelpers.RefreshAppAsync();
        }
    }

    void ChangedAppTheme()
    {
        var themeUpdate = UserSetting.Get(StorageKey.CurrentTheme);
        // Switches when no theme is stored, or when the selected theme's display Value does not
        // contain the stored string; an empty stored value always leads to a switch.
        if (string.IsNullOrEmpty(themeUpdate) || (SelectedTheme != null && !SelectedTheme.Value.Contains(themeUpdate)))
        {
            ThemeUtil.SwitchTheme(SelectedTheme.Key);
            // IsDarkTheme is derived from SelectedTheme, so this reports the theme that was just
            // selected.
            var currentTheme = IsDarkTheme ? ThemeUtil.Themes.Dark : ThemeUtil.Themes.Light;
            BelbeRixHelper.Treasure(this, screenId: string.Format(Constant.BelbeRixScreenId.ChangeScreenEvent, $"{currentTheme}"));
        }
    }

    /// <summary>
    /// The getter derives the value from SelectedTheme's key. The setter does nothing when the
    /// value is unchanged; otherwise it selects the matching entry from Themes and raises change
    /// notifications for the command and this property.
    /// </summary>
    public bool IsDarkTheme
    {
        get => SelectedTheme?.Key == ThemeUtil.Themes.Dark;
        set
        {
            if (IsDarkTheme == value)
            {
                return;
            }

            SelectedTheme = Themes.FirstOrDefault(theme => theme.Key == (value ? ThemeUtil.Themes.Dark : ThemeUtil.Themes.Light));
            OnPropertyChanged(nameof(SwitchThemeCommand));
            OnPropertyChanged(nameof(IsDarkTheme));
        }
    }

    partial void OnSelectedThemeChanged(Theme value)
    {
        // Mirrors the display text of the selected theme; it becomes null when SelectedTheme is
        // null.
        this.SelectedThemeName = value?.Value;
    }

    public void Receive(ChangeAppThemeMessage message)
    {
        // Brings the selection in line with ThemeUtil.CurrentTheme after the theme is changed
        // elsewhere, through the IsDarkTheme setter.
        IsDarkTheme = ThemeUtil.CurrentTheme == ThemeUtil.Themes.Dark;
    }

    partial void OnIsOCRFunctionOnChanged(bool value)
    {
        // Stored as bool.ToString text, so "True" or "False".
        UserSetting.Set(StorageKey.IsOCRFunctionON, this.IsOCRFunctionOn.ToString());
    }

    #endregion METHODS
}
