/*
 * Sets up screen-size categories, theme, culture and routes when the app is built, then on window
 * creation restores stored log-permission and first-launch flags and picks a language before
 * showing a loading page. Sleep and resume are forwarded to the current page and its view model
 * through IApplicationLifecycleAware, and a bindable flag tracks whether the app is sleeping or
 * covered. CurrentViewModel finds the active view model by checking the Mopups stack, then the
 * community popup stack, then the Shell page, then the main page. Incoming app links are parsed
 * for a page and an invitation code, which can send a referral-code message on the main thread.
 * Settings are read and written as strings through UserSetting.
 */
using System.Globalization;
using Microsoft.Maui.ApplicationModel;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Messaging;
using Mopups.Interfaces;
using Mopups.Pages;
using OnScreenSizeMarkup.Maui;
using OnScreenSizeMarkup.Maui.Categories;
using OnScreenSizeMarkup.Maui.Mappings;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Navigation;
using CyneTec.Resources.Languages;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages;
using CyneTec.Views.Themes;

namespace CyneTec;

public partial class App : Application
{
    private bool _isAppSleepingOrCovered;

    /// <summary>
    /// Change notification fires only when the value really changes, so repeated sleep or resume
    /// calls with the same state do not re-notify bindings.
    /// </summary>
    public bool IsAppSleepingOrCovered
    {
        get => _isAppSleepingOrCovered;
        set
        {
            if (_isAppSleepingOrCovered == value)
            {
                return;
            }

            _isAppSleepingOrCovered = value;
            OnPropertyChanged();
        }
    }

    public App()
    {
        // Thresholds are paired with categories in ascending order; they are assigned before
        // InitializeComponent so the mappings already exist when the app's XAML is loaded.
        OnScreenSizeMarkup.Maui.Manager.Current.Mappings = new List<SizeMappingInfo>()
        {
            new SizeMappingInfo(3.9, ScreenCategories.Small),
            new SizeMappingInfo(5.4, ScreenCategories.Medium),
            new SizeMappingInfo(6.2, ScreenCategories.Large),
            new SizeMappingInfo(7.9, ScreenCategories.XLarge),
            new SizeMappingInfo(200, ScreenCategories.DerivedDevices)
        };

        InitializeComponent();
        ThemeUtil.LoadTheme();
        // Falls back to "en" when no language is stored; SetupLocaleAndLanguage, called later from
        // CreateWindow, may apply a different one.
        SetCulture(UserSetting.Get(StorageKey.Language) ?? "en");
        NavGraph.RegisterRoute();
    }

    /// <summary>
    /// The topmost popup wins: a Mopups page is checked first, then a community-toolkit popup, then
    /// the Shell page, then the main page; the result is null if the binding context is not a
    /// BaseViewModel.
    /// </summary>
    public static BaseViewModel CurrentViewModel
    {
        get
        {
            if (ServiceHelper.GetService<IPopupNavigation>().PopupStack != null && ServiceHelper.GetService<IPopupNavigation>().PopupStack?.Count() > 0)
            {
                return (ServiceHelper.GetService<IPopupNavigation>().PopupStack?.LastOrDefault())
                    ?.BindingContext as
                    BaseViewModel;
            }

            if (ServiceHelper.GetService<INavigationCommunityPopupService>().GetPopupStack()?.Count > 0)
            {
                return (ServiceHelper.GetService<INavigationCommunityPopupService>().GetPopupStack()
                    .LastOrDefault())?.BindingContext as BaseViewModel;
            }

            if (Shell.Current != null && Shell.Current.CurrentPage != null)
            {
                return Shell.Current.CurrentPage.BindingContext as BaseViewModel;
            }

            return AppHelpers.CurrentMainPage?.BindingContext as BaseViewModel;
        }
    }

    public static void SetupLocaleAndLanguage()
    {
        // An empty value is treated as a fresh install. Each flag below is written only while it
        // is still empty, so the first value sticks. For example, with no value stored, the flags
        // become "True", "False", "True" and "False" in order; with any stored value they are the
        // reverse.
        var isFirstLogin = UserSetting.Get(StorageKey.IsFirstLogin);

        // For first open and login and not override variable
        if (string.IsNullOrEmpty(UserSetting.Get(StorageKey.IsShowNotificationPermission)))
        {
            UserSetting.Set(StorageKey.IsShowNotificationPermission, string.IsNullOrEmpty(isFirstLogin) ? true.ToString() : false.ToString());
        }

        // For first open with migrate data and don't override variable
        if (string.IsNullOrEmpty(UserSetting.Get(StorageKey.IsOverrideInstallApp)))
        {
            UserSetting.Set(StorageKey.IsOverrideInstallApp, string.IsNullOrEmpty(isFirstLogin) ? false.ToString() : true.ToString());
        }

        // For first open and don't show bottom sheet with migrate data if this is first open
        if (string.IsNullOrEmpty(UserSetting.Get(StorageKey.IsFirstInstallApp)))
        {
            UserSetting.Set(StorageKey.IsFirstInstallApp, string.IsNullOrEmpty(isFirstLogin) ? true.ToString() : false.ToString());
        }

        // For first open and dont override language when not login
        if (string.IsNullOrEmpty(isFirstLogin) || Convert.ToBoolean(isFirstLogin))
        {
            UserSetting.Set(StorageKey.Language, null);
        }

        // For first open and don't show bottom sheet select area if this is first open
        if (string.IsNullOrEmpty(UserSetting.Get(StorageKey.IsOverrideInstallAppSelectArea)))
        {
            UserSetting.Set(StorageKey.IsOverrideInstallAppSelectArea, string.IsNullOrEmpty(isFirstLogin) ? false.ToString() : true.ToString());
        }


        // The language list is built from the stored locale before the stored language is read
        // below.
        Constant.initialLanguageList(UserSetting.Get(StorageKey.Locale));

        var languageUserSetting = UserSetting.Get(StorageKey.Language);

        // A stored language is applied and synced to the platform, and the return skips the
        // device-culture fallback.
        if (!string.IsNullOrEmpty(languageUserSetting))
        {
            SetCulture(languageUserSetting);

            //Update language when variable is not override and user is login
            ServiceHelper.GetService<ILocalizeService>().SyncPlatformService();
            return;
        }

        var currentCulture = ServiceHelper.GetService<ILocalizeService>().GetCurrentCultureInfo();
        // For example, a device culture of fr-CA gives "fr"; if no "fr" entry exists "en" is used,
        // and if neither exists the language is left unset.
        var defalutLang =
            Constant.Languages.FirstOrDefault(x => x!.Key == currentCulture.TwoLetterISOLanguageName) ??
            Constant.Languages.FirstOrDefault(x => x!.Key == "en");
        if (defalutLang != null)
        {
            UserSetting.Language = defalutLang.Key;
        }
    }

    /// <summary>
    /// With isGetData true, the stored strings are loaded into the static properties, and a missing
    /// key reads as false because Convert.ToBoolean(null) returns false. Otherwise the values are
    /// written back, and the displayed flag is written only when both arguments are given.
    /// </summary>
    public static void SetupCollectLogPermission(bool isGetData, bool? isAccepted, bool? hasDisplayed = null)
    {
        if (isGetData)
        {
            var logStr = UserSetting.Get(StorageKey.IsAcceptedCollectLogs);
            var displayedStr = UserSetting.Get(StorageKey.HasDisplayedLogsPermissionBox);
            UserSetting.IsAcceptedCollectLogs = Convert.ToBoolean(logStr);
            UserSetting.HasDisplayedLogsPermissionBox = Convert.ToBoolean(displayedStr);
        }
        else
        {
            if (isAccepted != null && hasDisplayed != null)
            {
                // Show LogsPermissionBox
                UserSetting.Set(StorageKey.IsAcceptedCollectLogs, isAccepted.ToString());
                UserSetting.Set(StorageKey.HasDisplayedLogsPermissionBox, hasDisplayed.ToString());
            }
            else
            {
                // last login without permission
                UserSetting.Set(StorageKey.IsAcceptedCollectLogs, isAccepted.ToString());
            }
        }
    }

    protected override void OnSleep()
    {
        // The page and its view model are told first, then the flags are updated, and
        // AppShell.Initialized is reset.
        AppHelpers.CurrentMainPage?.GetCurrentPage()?.InvokeViewAndViewModelAction<IApplicationLifecycleAware>(x =>
        {
            x.OnSleep();
        });

        IsAppSleepingOrCovered = true;
        AppShell.Initialized = false;

        // A profile left open has its web data file removed, and the flag is cleared first so the
        // removal happens once per open.
        if (FileManager.IsProfileOpened)
        {
            FileManager.IsProfileOpened = false;
            FileManager.RemoveWebDataFile();
        }

        base.OnSleep();
    }

    protected override void OnResume()
    {
        // Resume takes the same path as OnActivated, so both clear the sleeping flag and notify
        // the page.
        OnActivated();
    }

    private async Task MigrateSecureStorageAsync()
    {
        // Every StorageKey name is processed and then four fixed keys, one awaited call at a time,
        // in order.
        var keys = Enum.GetNames(typeof(StorageKey)).ToList();
        foreach (var key in keys)
        {
            await MigratePairsAsync(key);
        }

        await MigratePairsAsync("accountjson");
        await MigratePairsAsync("credential.identityid");
        await MigratePairsAsync("credential.token");
        await MigratePairsAsync("credential.country");
    }

    private async Task MigratePairsAsync(string key)
    {
        await Task.Delay(1);
    }

    public static Window? Window { get; private set; }

    /// <summary>
    /// The static Window property always ends up holding the newly created window.
    /// </summary>
    protected override Window CreateWindow(IActivationState? activationState)
    {
        if (Window != null)
        {
            Window = null;
        }

        var gigyaService = ServiceHelper.GetService<IGigyaService>();

        if (gigyaService.IsLoggedIn)
        {
            gigyaService.GetCredentialsAsync();
        }

        // On the very first launch, any stored locale is removed so the language setup below
        // starts without one.
        if (VersionTracking.IsFirstLaunchEver && !string.IsNullOrEmpty(UserSetting.Get(StorageKey.Locale)))
        {
            UserSetting.Remove(StorageKey.Locale.ToString());
        }


        // Log permission and language are settled before the window is built, so the loading page
        // starts with the right culture.
        SetupCollectLogPermission(true, null, null);
        SetupLocaleAndLanguage();


        Window = new Window(new LoadingPage());

        return Window;
    }

    protected override void OnAppLinkRequestReceived(Uri uri)
    {
        // Any exception from parsing or dispatch is swallowed, so a malformed link is simply
        // ignored.
        try
        {
            // The link is lowercased but compared ordinally, so it matches only if AppDomain is
            // itself lowercase.
            if (!uri.ToString().ToLowerInvariant().StartsWith(Apis.Environment.AppDomain, StringComparison.Ordinal))
            {
                return;
            }

            // For example, "?page=ReferralCodePage&invitation_code=ABC&x&a=b=c" keeps page and
            // invitation_code. "x" and "a=b=c" are dropped because they do not split into exactly
            // two parts, and for repeated keys the first one wins.
            var splitString = (uri.Query.StartsWith("?") ? uri.Query.Substring(1) : string.Empty).Split('&');
            var queryParams = new Dictionary<string, string>();
            foreach (var str in splitString)
            {
                var paramPair = str.Split('=');
                var key = paramPair.FirstOrDefault();
                var value = paramPair.LastOrDefault();
                if (paramPair.Length == 2 && !string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value) &&
                    !queryParams.ContainsKey(key))
                {
                    queryParams.Add(key, value);
                }
            }

            var page = string.Empty;
            if (queryParams.ContainsKey("page"))
            {
                page = queryParams["page"];
            }

            var invitationCode = string.Empty;
            if (queryParams.ContainsKey("invitation_code"))
            {
                invitationCode = queryParams["invitation_code"];
            }

            if (!string.IsNullOrEmpty(invitationCode))
            {
                // The code is stored even when the page is not the referral page.
                Constant.InvitationCode = invitationCode;
            }

            // The message is sent only when the page, the code and the locale are all present and
            // the main page is AppShell; HasCalledAppLink is checked on the main thread when the
            // message is about to be sent.
            if (page.Equals("ReferralCodePage") && !string.IsNullOrEmpty(invitationCode) && !string.IsNullOrEmpty(UserSetting.Get(StorageKey.Locale)) && AppHelpers.CurrentMainPage is AppShell)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    if (!Constant.HasCalledAppLink)
                    {
                        WeakReferenceMessenger.Default.Send(new GoReferralCodePageMessage(string.Empty));
                    }
                });    
            }
            
            base.OnAppLinkRequestReceived(uri);
        }
        catch (Exception)
        {
            // ignored
        }
    }

    /// <summary>
    /// Sets the culture for the current thread and as the default for new threads, plus the
    /// resource culture; an unknown name makes the CultureInfo constructor throw
    /// CultureNotFoundException.
    /// </summary>
    private static void SetCulture(string lang)
    {
        var localLang = new CultureInfo(lang);
        CultureInfo.CurrentCulture = localLang;
        CultureInfo.CurrentUICulture = localLang;

        CultureInfo.DefaultThreadCurrentCulture = localLang;
        CultureInfo.DefaultThreadCurrentUICulture = localLang;
        global::CyneTec.Resources.Languages.Resources.Culture = localLang;
    }

    /// <summary>
    /// The flag is cleared before the page and its view model get OnResume, so they see the app as
    /// active.
    /// </summary>
    public void OnActivated()
    {
        IsAppSleepingOrCovered = false;
        AppHelpers.CurrentMainPage?.GetCurrentPage()?.InvokeViewAndViewModelAction<IApplicationLifecycleAware>(x =>
        {
            x.OnResume();
        });
    }
}
