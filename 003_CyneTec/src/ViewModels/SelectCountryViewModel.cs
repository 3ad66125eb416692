/*
 * View model for a country-picker screen. InitAsync reads a country code from the account profile
 * and from the stored credential setting. If the two codes agree on a supported country and the
 * screen was not opened from the FAQ, no list is built and that code is kept silently. Otherwise
 * it builds a two-entry list and preselects one entry. The Selected command changes the choice.
 * The Start command stores the chosen code as the locale, clears the stored language, waits for
 * any pending service check and then opens the main app. Changes to IsBusy make Start re-check
 * whether it can run.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class SelectCountryViewModel : BaseViewModel, IApplicationLifecycleAware
{
    private CountryModel _countrySelected;

    public CountryModel CountrySelected
    {
        get => _countrySelected;
        set
        {
            // The static Equals handles null on either side. Returning early stops an unchanged
            // value from clearing and re-setting the same item's flag or raising a change
            // notification.
            if (Equals(_countrySelected, value))
            {
                return;
            }

            // The old item's flag is cleared before the swap, so when selection goes through this
            // setter only the current item has IsSelected set.
            if (_countrySelected != null)
            {
                _countrySelected.IsSelected = false;
            }

            _countrySelected = value;
            OnPropertyChanged();

            if (_countrySelected != null)
            {
                _countrySelected.IsSelected = true;
            }
        }
    }

    private string _countryCodeSelected;
    [ObservableProperty] private bool _isFromFaq;

    public SelectCountryViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    [ObservableProperty] private ObservableCollection<CountryModel> _countryList;

    [ObservableProperty] private bool _isCountrySelectable;

    [ObservableProperty] private bool _isLoadedData;

    /// <summary>
    /// Matches the OS culture's two-letter language name against the keys in Constant.Languages and
    /// falls back to the "en" key when none match.
    /// </summary>
    public void ResetLanguageByOS()
    {
        var cultureInfo = ServiceHelper.GetService<ILocalizeService>().GetCurrentCultureInfo();

        var languagePicked = Constant.Languages.FirstOrDefault(x => x.Key == cultureInfo.TwoLetterISOLanguageName);
        if (languagePicked == null)
        {
            languagePicked = Constant.Languages.FirstOrDefault(x => x.Key == "en");
        }

        UserSetting.Language = languagePicked.Key;
    }

    public override async Task InitAsync(object initData)
    {
        IsBusy = true;

        if (initData != null)
        {
            // When initData is given, it must be a boxed bool; any other type throws at this cast.
            IsFromFaq = (bool) initData;
        }

        // Opening from the FAQ keeps the language the user already has instead of resetting it to
        // the OS language.
        if (!IsFromFaq)
        {
            // localization
            ResetLanguageByOS();
        }

        var accountResponse = await ServiceHelper.GetService<IGigyaService>().GetAccountInfoAsync();
        var countryCodeFromUserProfile = accountResponse?.Country?.ToUpper();
        var countryCodeFromServer = UserSetting.Get("credential.country")?.ToUpper();

        await Console.Out.WriteLineAsync($"countryCodeFromUserProfile {countryCodeFromUserProfile} \ncountryCodeFromServer {countryCodeFromServer}");

        // Skip path: both codes are present, equal after uppercasing, supported, and this is not a
        // FAQ visit. CountryList and CountrySelected then stay unset, IsCountrySelectable ends up
        // false, and Start falls back to _countryCodeSelected.
        if (!string.IsNullOrEmpty(countryCodeFromServer) && !string.IsNullOrEmpty(countryCodeFromUserProfile) && countryCodeFromServer == countryCodeFromUserProfile && Constant.CountryCode.SupportedCountries.Contains(countryCodeFromUserProfile) && !IsFromFaq)
        {
            // skip choosing country
            _countryCodeSelected = countryCodeFromUserProfile;
        }
        else
        {
            CountryList = new ObservableCollection<CountryModel>
            {
                new()
                {
                    Name = "Indonesia",
                    CountryCode = "ID"
                },
                new()
                {
                    Name = "Vietnam",
                    CountryCode = "VN"
                },
            };

            // Preselection priority is the profile code, then the server code, then the first list
            // entry. For example, a profile of "vn" becomes "VN" and wins over a server value of
            // "ID" if "VN" is supported.
            if (!string.IsNullOrEmpty(countryCodeFromUserProfile) && Constant.CountryCode.SupportedCountries.Contains(countryCodeFromUserProfile))
            {
                _countryCodeSelected = countryCodeFromUserProfile;
            }
            else if (!string.IsNullOrEmpty(countryCodeFromServer) && Constant.CountryCode.SupportedCountries.Contains(countryCodeFromServer))
            {
                _countryCodeSelected = countryCodeFromServer;
            }
            else
            {
                _countryCodeSelected = CountryList.FirstOrDefault().CountryCode;
            }
    
            // A supported code that has no entry in this list leaves CountrySelected null.
            CountrySelected = CountryList.FirstOrDefault(item => item.CountryCode == _countryCodeSelected);
        }
        
        IsCountrySelectable = CountrySelected != null;

        IsLoadedData = true;

        await base.InitAsync(initData);
        
        IsBusy = false;
    }

    #region Commands

    [RelayCommand]
    private void Selected(object obj)
    {
        // Taps are ignored while Start runs, so the locale being saved cannot change partway
        // through.
        if (StartCommand.IsRunning)
        {
            return;
        }

        CountrySelected = obj as CountryModel;
    }

    [RelayCommand(CanExecute = nameof(CanExecuteStart))]
    private async Task StartAsync()
    {
        if (StartCommand.IsRunning)
        {
            return;
        }

        IsBusy = true;

        var localeLocal = UserSetting.Get(StorageKey.Locale);
        var localePicked = CountrySelected == null ? _countryCodeSelected : CountrySelected.CountryCode;
        // A first-time or changed locale turns both notification hints back on.
        if (localeLocal == null || localeLocal != localePicked)
        {
            Constant.IsShowBubbleLastestMessage = true;
            Constant.IsShowBalloonAllowNotification = true;
        }

        UserSetting.Set(StorageKey.Locale, localePicked);
        UserSetting.Set(StorageKey.Language, null);

        ServiceUpdateHelper.CheckService();
        var checkServiceTask = ServiceUpdateHelper.CheckServiceTask;
        // The wait only happens when a service check is still pending.
        if (checkServiceTask != null && !checkServiceTask.IsCompleted)
        {
            await checkServiceTask;
        }

        var isFirstLogin = UserSetting.Get(StorageKey.IsFirstLogin);
        // The flag is stored as text. Convert.ToBoolean accepts only "true" or "false" in any case
        // and throws on other text.
        if (!string.IsNullOrEmpty(isFirstLogin) && Convert.ToBoolean(isFirstLogin))
        {
            IsServiceStop = false; // first time, we haven't check to call api then turn on it
        }

        AppShell.Initialized = false;
        // Any Locale value other than "VN" is reported as Indonesia.
        var countryName = Locale == "VN" ? "Vietnam" : "Indonesia";
        BelbeRixHelper.Treasure(this, null, null, $"Event | Select-Country-{countryName}", null, null);
        await LoadingPage.OpenMainAppAsync();

        IsBusy = false;
    }

    /// <summary>
    /// CanExecuteStart depends on IsBusy, so every IsBusy change requeries the command to keep the
    /// Start button's enabled state current.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        // to set disable if country is busy
        if (e.PropertyName == "IsBusy")
        {
            StartCommand.NotifyCanExecuteChanged();
        }

        base.OnPropertyChanged(e);
    }

    private bool CanExecuteStart() => !IsBusy && IsLoadedData && !StartCommand.IsRunning;

    [RelayCommand]
    private async Task CloseAsync()
    {
        await NavigationService.PopPageAsync(true, true);
    }

    #endregion

    #region Event app

    /// <summary>
    /// Both lifecycle callbacks only forward to ModalLifecycleHelper.
    /// </summary>
    public void OnResume()
    {
        Helpers.ModalLifecycleHelper.OnResume();
    }

    public void OnSleep()
    {
        Helpers.ModalLifecycleHelper.OnSleep();
    }

    #endregion
}
