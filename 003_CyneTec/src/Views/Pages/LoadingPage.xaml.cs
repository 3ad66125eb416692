/*
 * Startup page that measures the screen, asks once for log-collection consent, signs the user in
 * and then routes to the first real screen. OnAppearing runs its first-time path once and hands
 * off to DoLogin. DoLogin runs the service check and login on a background task, retrying every
 * second on failure, while RunProgreessBarAsync shows a simulated percentage. After login,
 * notification permission is checked on the main thread, and HandleSelectCountryAsync routes
 * either to country selection or to OpenMainAppAsync. OnSleep and OnResume share IsAppSleep and
 * _loggedIn with that flow so routing or login can resume after backgrounding.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Navigation;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Views.Themes;

namespace CyneTec.Views.Pages;

public partial class LoadingPage : BasePage
{
    /// <summary>
    /// Set by OnSleep and cleared by OnResume; while true, the post-login continuation skips
    /// routing and leaves it to OnResume.
    /// </summary>
    public bool IsAppSleep = false;

    /// <summary>
    /// Set only after the notification step finishes on the main thread; OnResume uses it to choose
    /// between routing again and retrying login. It differs from _isLoggedIn, which tracks the
    /// login service state.
    /// </summary>
    private bool _loggedIn;
    /// <summary>
    /// Guards OnAppearing so the consent dialog and login start only on the first appearance of
    /// this page instance.
    /// </summary>
    private bool _firstAppear;
    /// <summary>
    /// Prevents a second no-internet alert from opening while one is already on screen.
    /// </summary>
    private bool _isDialogShowed;
    /// <summary>
    /// Once set, OnResume shows the no-internet alert again even if connectivity has returned.
    /// </summary>
    private bool _isInternetAlertShownWithoutLogin;

    /// <summary>
    /// Seeded from the login service in OnAppearing and set to true after a successful LoginAsync;
    /// it decides whether DoLogin runs the interactive login.
    /// </summary>
    private bool _isLoggedIn = false;

    /// <summary>
    /// True while the consent dialog is open, so OnResume does not start a second login underneath
    /// it.
    /// </summary>
    private bool _isShowingCollectLogsPermission = false;

    /// <summary>
    /// Set by DoLogin; together with the consent flag it keeps OnResume from starting login again.
    /// </summary>
    private bool _isLoginStarted = false;

    public LoadingPage()
    {
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Pixel size is divided by density to get device-independent units, e.g. a width of 1080
        // px at density 3 gives 360.
        Constant.HeightOfDevice = DeviceDisplay.Current.MainDisplayInfo.Height / DeviceDisplay.Current.MainDisplayInfo.Density;
        Constant.WidthOfDevice = DeviceDisplay.Current.MainDisplayInfo.Width / DeviceDisplay.Current.MainDisplayInfo.Density;

        ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor("#21232A");
        if (!_firstAppear)
        {
            ServiceHelper.GetService<ISystemStyleManager>().SetNavigationBarColor("#21232A");
            _firstAppear = true;
            var gigyaService = ServiceHelper.GetService<IGigyaService>();
            _isLoggedIn = gigyaService.IsLoggedIn;
            // With no session and no internet, the alert is shown instead of starting login.
            if (!_isLoggedIn && Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                ShowDialogLoginNoInternet();
                _isInternetAlertShownWithoutLogin = true;
            }
            else if (!_isInternetAlertShownWithoutLogin)
            {
                // HasDisplayedLogsPermissionBox is persisted, so the consent prompt appears on
                // only one launch.
                if (!UserSetting.HasDisplayedLogsPermissionBox)
                {
                    // wait a bit for other initial dialog (android global permition) to be shown
                    await Task.Delay(100);

                    _isShowingCollectLogsPermission = true;
                    var allowCollect = await AlertHelper.ShowConfirmationAlertAsync(new AlertConfigure() {Title = string.Empty, Message = I18nHelper.Get("Alert_CollectOperationLogsPermission_Message"), Cancel = I18nHelper.Get("Common_Text_Cancel"), OK = I18nHelper.Get("Common_Text_Allow")});
                    // The spinner restarts after the dialog closes so the wait before login is
                    // visible.
                    indicator.IsRunning = true;

                    UserSetting.IsAcceptedCollectLogs = allowCollect;
                    UserSetting.HasDisplayedLogsPermissionBox = true;
                    _isShowingCollectLogsPermission = false;

                    App.SetupCollectLogPermission(false, isAccepted: allowCollect, hasDisplayed: true);
                }

                // Reached both when a session already exists and when internet is available.
                DoLogin();
            }
        }
    }

    /// <summary>
    /// Starts the login process and uses <see cref="CyneTec.Helpers.ServiceUpdateHelper"/> to check if maintenance etc
    /// </summary>
    private void DoLogin()
    {   
        // The global flag is set before login actually completes.
        Constant.IsLoggedIn = true;
        _isLoginStarted = true;

        // The progress loops read these flags through lambdas on every tick, so setting them from
        // the background task stops the animation. One loop starts here and a second starts from
        // the login callback.
        bool stopRestoreLastSession = false;
        bool stopInitLoggedIn = false;

        // Apply fake progress bar again after logout
        this.RunProgreessBarAsync(new FakeProgressConfig(), () => stopRestoreLastSession).ConfigureAwait(false);

        // The whole flow runs off the UI thread, so every UI change below goes through MainThread.
        Task.Run(async delegate
        {
            var notificationService = ServiceHelper.GetService<ILocalNotificationService>();
            var gigyaService = ServiceHelper.GetService<IGigyaService>();

            // checking result of updateService and process subsequent steps
            ServiceUpdateHelper.CheckService();
            // The check's task is awaited only when it exists and is still running.
            if (ServiceUpdateHelper.CheckServiceTask is {IsCompleted: false })
            {
                await ServiceUpdateHelper.CheckServiceTask;
            }

            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                // A forced update hides the spinner and text; the rest of the flow still
                // continues.
                if (ServiceUpdateHelper.IsForceUpdate)
                {
                    indicator.IsRunning = false;
                    LoadingText.IsVisible = false;
                }
            });

            if (!_isLoggedIn)
            {
                // Stop sending progress event from RestoreLastSession
                stopRestoreLastSession = true;

                // Checking percentage logic after doing logout case
                MainThread.BeginInvokeOnMainThread(() =>
                             {
                                 // An argument of 0 clears the percentage text.
                                 UpdateProgressLayout(0);
                             });

                // Any existing session is logged out before the interactive login starts.
                await gigyaService.LogoutAsync();
                BelbeRixHelper.Treasure(this, screen: "LoginPage");
                var languageCode = UserSetting.Get(StorageKey.Language);

                // A null result counts as failure. The callback starts a second, faster progress
                // loop (time constant 3000) once the login service reports sign-in.
                if (await gigyaService.LoginAsync(languageCode, loggedInCallback: () =>
                {
                    // Start to send from RestoreLastSession
                    Task.Run(() =>
                    {
                        return RunProgreessBarAsync(new FakeProgressConfig { TimeConstant = 3000 }, () => stopInitLoggedIn);
                    });
                }) == null)
                {
                    // A failed login is retried after one second by calling DoLogin again, but
                    // only while the page is still alive. Each retry creates a new
                    // FakeProgressConfig, which makes earlier loops expire.
                    await Task.Delay(1000);

                    if (this.IsAlive())
                    {
                        DoLogin();
                    }
                    else
                    {
                        this.Log("Previous Dologin was cancelled");
                    }
                }
                else
                {
                    // On success, the stored email is refreshed from the data service when a
                    // record is returned.
                    _isLoggedIn = true;
                    var gigya = await ServiceHelper.GetService<IDataService>().GetGigyaAsync();
                    if (gigya is not null)
                    {
                        UserSetting.Set(StorageKey.GigyaEmail, gigya.Email);
                    }
                }
            }

            if (_isLoggedIn)
            {
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    Constant.IsShowBubbleLastestMessage = true;
                    Constant.IsShowBalloonAllowNotification = true;

                    // Stop sending progress event from RestoreLastSession
                    stopRestoreLastSession = true;
                    // Both progress loops are stopped before 100% is shown.
                    stopInitLoggedIn = true;

                    // Checking percentage logic after launching app step.
                    UpdateProgressLayout(1);

                    // Checking push notification settings
                    await Task.Delay(100);

                    var notificationStr = UserSetting.Get(StorageKey.IsShowNotificationPermission);
                    // A missing stored value counts as false; otherwise the string is parsed as a
                    // boolean.
                    var isNotificationChecked = !string.IsNullOrEmpty(notificationStr) && Convert.ToBoolean(notificationStr);

                    // On iOS, and on Android 13 or later, push registration is requested only
                    // until the stored flag is set. Otherwise the current notification state is
                    // read.
                    if ((DeviceInfo.Current.Platform == DevicePlatform.iOS
                        || (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 13))
                        && !isNotificationChecked)
                    {
                        var result = await ServiceHelper.GetService<IDeviceService>().RegisterForPushNotificationsAsync();
                        BelbeRixHelper.Treasure(this, screen: string.Format(Constant.BelbeRixScreenId.AppNotification, result ? "ON" : "OFF"));

                        if (!result)
                        {
                            var openSettings = await AlertHelper.ShowConfirmationAlertAsync(I18nHelper.Get("LoadingPage_NotificationDialog_OpenSettingText"), I18nHelper.Get("LoadingPage_NotificationDialog_OpenSettingTitle"));
                            if (openSettings)
                            {
                                notificationService.OpenNotificationSetting();
                            }
                        }
                    }
                    else
                    {
                        var result = notificationService.IsEnabledNotification();
                        BelbeRixHelper.Treasure(this, screen: string.Format(Constant.BelbeRixScreenId.AppNotification, result ? "ON" : "OFF"));

                        // The settings prompt appears only when notifications are off, unless the
                        // platform is iOS or Android 13+ and the flag is already set. On older
                        // Android, a user with notifications off is prompted on every launch.
                        if (!result && !((DeviceInfo.Current.Platform == DevicePlatform.iOS
                            || (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 13))
                            && isNotificationChecked))
                        {
                            var openSettings = await AlertHelper.ShowConfirmationAlertAsync(I18nHelper.Get("LoadingPage_NotificationDialog_OpenSettingText"), I18nHelper.Get("LoadingPage_NotificationDialog_OpenSettingTitle"));
                            if (openSettings)
                            {
                                notificationService.OpenNotificationSetting();
                            }
                        }
                    }

                    _loggedIn = true;
                    // The service check is repeated only when a locale has already been chosen.
                    if (UserSetting.Get(StorageKey.Locale) is not null)
                    {
                        ServiceUpdateHelper.CheckService();
                        if (ServiceUpdateHelper.CheckServiceTask is {IsCompleted: false})
                        {
                            await ServiceUpdateHelper.CheckServiceTask;
                        }
                    }

                    // While asleep, routing is skipped here; OnResume routes later because
                    // _loggedIn is already true.
                    if (!IsAppSleep)
                    {
                        await HandleSelectCountryAsync();
                    }
                });
            }
    });
    }

    public async Task HandleSelectCountryAsync()
    {
        // 2.2.5 Delete unused files when updated app.
        FileManager.RemoveWebDataFile();
        // With no stored locale, the user is treated as new: IsFirstLogin is stored and country
        // selection becomes the main page.
        if (string.IsNullOrEmpty(UserSetting.Get(StorageKey.Locale)))
        {
            UserSetting.Set(StorageKey.IsFirstLogin, true.ToString());
            ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor(ThemeUtil.GetBackgroundCoverColor());
            AppHelpers.SetMainPage(new SelectCountryPage(false));
        }
        else
        {
            await OpenMainAppAsync();
        }
    }

    /// <summary>
    /// Static, so it can route without a LoadingPage instance. It initialises data for the stored
    /// locale and then picks the main page.
    /// </summary>
    public static async Task OpenMainAppAsync()
    {
        App.SetupLocaleAndLanguage();

        // Service config is loaded before checking first premise,
        // to avoid user to select language and then received not supported remote content lang error.

        // load Service and checks if it have to be updated
        var locale = UserSetting.Get(StorageKey.Locale);
        var dataService = ServiceHelper.GetService<IDataService>();
        // The flag returned here, together with first login, decides whether maintenance mode
        // replaces the normal start.
        var isRealmCleared = await dataService.InitAsync(locale: locale);
        // if it was an initial install, service wont be checked, by checking earlier it will be checked in any callback
        if (locale is not null)
        {
            ServiceUpdateHelper.CheckService();
            if (ServiceUpdateHelper.CheckServiceTask is {IsCompleted: false })
            {
                await ServiceUpdateHelper.CheckServiceTask;
            }
            // The session starts with the master tables (dealers, provinces) loading in the background.
            _ = dataService.UpdateMasterAsync();
        }
        // check if user just filled select country page
        var isFirstLoginStr = UserSetting.Get(StorageKey.IsFirstLogin);
        // A missing value counts as false.
        var isFirstLogin = !string.IsNullOrEmpty(isFirstLoginStr) && Convert.ToBoolean(isFirstLoginStr);

        // we currently could have 3 pages, depending on premises.
        // 1. ServiceStopPage => when service determines that maintenance mode is on
        // 2. AppFeaturePage => when user have already installed app / after select area,
        // 3. SelectUserAreaPage (nested in the SelectCountryPage) => when user install app on first time, so he have to eventually select the area, and we support this feature in his area.

        #region serviceUnderMaintenance

        if ((isRealmCleared || isFirstLogin) && ServiceUpdateHelper.IsUnderMaintenance)
        {
            // The maintenance page is used only after a data reset or a first login; otherwise
            // maintenance is not routed here.
            Constant.IsShowBubbleLastestMessage = false;
            Constant.IsShowBalloonAllowNotification = false;
            AppHelpers.SetMainPage(new ServiceStopPage(true));
            ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor("#003185");
        }
        else
        {
            if (isFirstLogin)
            {
                // The first-login flag is cleared at once, so this branch runs only once.
                DealerHelper.FirstTimeGetDealers = true;
                UserSetting.Set(StorageKey.IsFirstLogin, false.ToString());
                // When the internet check returns false, the area match below is skipped and the
                // feature page opens.
                if (!await ErrorHelper.CheckInternetRequiredAsync())
                    AppHelpers.SetMainPage(new AppFeaturePage(false));
                else
                {
                    var notificationArea = await dataService.GetNotificationAreaAsync();
                    var getProvinces = await dataService.GetProvincesAsync();
                    // The saved area matches only if the province id and name and a district id
                    // and name all equal the stored notification area; any mismatch leads to area
                    // selection.
                    var isProvinceMatched = getProvinces.Any(x => x.Id == notificationArea.ProvinceId && x.Value == notificationArea.ProvinceName && x.Districts.Any(d => d.Id == notificationArea.DistrictId && d.Value == notificationArea.DistrictName));
                    if (isProvinceMatched)
                    {
                        AppHelpers.SetMainPage(new AppFeaturePage(false));
                    }
                    else
                    {
                        AppHelpers.SetMainPage(new SelectUserAreaPage(false));
                    }
                }
            }
            else
            {
                // For returning users, any current page is popped before the main page is chosen.
                Constant.IsFromLoadingPage = true;
                if (App.CurrentViewModel != null)
                {
                    ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor(ThemeUtil.GetResourceColorByKey("PrimaryColor").GetHexString());
                    await ServiceHelper.GetService<INavigationService>().PopPageAsync(true, true);
                }

                var installAppKey = UserSetting.Get(StorageKey.IsShowAppFeature);
                var overrideInstallAppKey = UserSetting.Get(StorageKey.IsOverrideInstallAppSelectArea);

                // Convert.ToBoolean returns false for a null string, so a missing override key
                // counts as false. The feature page is shown when its key is absent and there is
                // no override.
                if (string.IsNullOrEmpty(installAppKey) && !Convert.ToBoolean(overrideInstallAppKey))
                {
                    AppHelpers.SetMainPage(new AppFeaturePage(false));
                }
                else
                {
                    // The app is refreshed only when the main page is not the shell or the shell
                    // is showing HelpPage.
                    if (AppHelpers.CurrentMainPage is not AppShell || AppHelpers.CurrentMainPage as AppShell is { CurrentPage: HelpPage })
                    {
                        await AppHelpers.RefreshAppAsync();
                    }
                }
            }

            // The status bar colour follows the page that ended up current.
            if (App.CurrentViewModel is SelectUserAreaViewModel)
            {
                ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor(ThemeUtil.GetResourceColorByKey("PrimaryColor").GetHexString());
            }
            else
            {
                ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor(ThemeUtil.GetBackgroundCoverColor());
            }
        }

        #endregion

        // Not register the push notification when shows first time install popup. It will be registered when user close the popup.
        if (!ServiceUpdateHelper.IsUnderMaintenance && (!isFirstLogin || (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major < 13)))
        {
            // Not awaited.
            ServiceHelper.GetService<IGigyaService>().ApplyPushAsync();
        }
    }

    #region Methods

    /// <summary>
    /// Every TimeInterval milliseconds this adds the interval to Time and redraws, recursing until
    /// the config expires or stopFunc returns true. With the defaults, 300 ms gives 1 - e^-0.06 ≈
    /// 0.058, shown as 5%, and 5000 ms gives about 63%. The value only approaches 100%.
    /// </summary>
    async Task RunProgreessBarAsync(FakeProgressConfig progress, Func<bool> stopFunc)
    {
        await Task.Delay((int) progress.TimeInterval);

        progress.Time += progress.TimeInterval;
        // Expiry and the stop flag are checked after each delay, so a loop can run one interval
        // past being stopped.
        if (!progress.Expired && !stopFunc.Invoke())
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                var percentage = progress.Percent;
                UpdateProgressLayout(percentage);
            });
            await RunProgreessBarAsync(progress, stopFunc);
        }
    }

    void UpdateProgressLayout(double percent)
    {
        // Values near zero clear the text, while 1 shows "Loading ...100%"; the percentage is
        // truncated, not rounded.
        if (Math.Abs(percent) < 0.01)
        {
            LoadingText.Text = string.Empty;
            return;
        }

        LoadingText.Text = $"Loading ...{(int) (percent * 100)}%";
    }

    void ShowDialogLoginNoInternet()
    {
        // The alert is skipped once a session exists.
        if (!_isDialogShowed && !_isLoggedIn)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                // The logo, spinner and text are hidden behind the alert; the flag is cleared only
                // after dismissal, so the alert can be shown again later.
                _isDialogShowed = true;
                indicator.IsVisible = false;
                LoadingText.IsVisible = false;
                imgLogo.IsVisible = false;
                await Task.Delay(100);
                await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("Message_Login_NoInternet"));
                _isDialogShowed = false;
            });
        }
    }

    #endregion

    /// <summary>
    /// After a completed login this re-runs routing. Otherwise it starts login on Android, or on
    /// any platform with internet, unless the consent dialog is open or login has already started.
    /// </summary>
    public override void OnResume()
    {
        IsAppSleep = false;
        if (_loggedIn)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await HandleSelectCountryAsync();
            });
        }
        else if (DeviceInfo.Current.Platform == DevicePlatform.Android || Connectivity.NetworkAccess == NetworkAccess.Internet)
        {
            if (!_isShowingCollectLogsPermission && !_isLoginStarted)
            {
                DoLogin();
            }
        }

        if (!_loggedIn)
        {
            // While not logged in, the no-internet alert is shown again if there is no internet or
            // it was shown before.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet || _isInternetAlertShownWithoutLogin)
            {
                ShowDialogLoginNoInternet();
            }
        }
    }

    public override void OnSleep()
    {
        IsAppSleep = true;
    }

    /// <summary>
    /// Settings and state for one simulated progress run. Each instance takes the next value of the
    /// static counter, so only the most recently created config is not Expired. For example, the
    /// first instance gets key 1; creating a second sets GlobalKey to 2 and expires the first.
    /// </summary>
    private class FakeProgressConfig
    {
        #region Fields

        private int _localKey = GlobalKey = GlobalKey + 1;
        private static int GlobalKey;

        #endregion

        #region Properties

        public double TimeConstant { get; set; } = 5000;

        public double TimeInterval { get; set; } = 300;

        public double Time { get; set; }

        /// <summary>
        /// The exponential curve rises fast at first and then flattens; at Time equal to
        /// TimeConstant it gives 1 - e^-1 ≈ 0.632.
        /// </summary>
        public double Percent => 1 - Math.Exp(-1 * Time / TimeConstant);

        public bool Expired => _localKey != GlobalKey;

        #endregion
    }
}
