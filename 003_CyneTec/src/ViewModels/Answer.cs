/*
 * Holds one FAQ answer for display and acts on its link. Three observable text fields are split
 * into bound pieces. The first is split around a localized dealer or booking phrase. The second
 * and third are split at their first space when they carry a list marker. Each field's attributes
 * notify its derived pieces. RedirectAsync opens an absolute route in the browser, or maps a
 * keyword route to a page, the settings screen, the profile or a custom tab, checking network and
 * maintenance state on some paths.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Devices;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Models;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Navigation;
using CyneTec.Views.Pages;
using CyneTec.Services;
using CyneTec.Views.Popups;

namespace CyneTec.ViewModels;
public partial class Answer : BaseModel
{
    #region Content
    /// <summary>
    /// Returns AnswerContentOne up to the first occurrence of the localized dealer phrase, or else
    /// of the booking phrase, and the whole text when neither occurs. For example, "Ask your dealer
    /// today" with the phrase "dealer" gives "Ask your ". The dealer phrase is checked first, so it
    /// wins when both appear. AnswerContentOne must be non-null, since Contains is called on it
    /// directly.
    /// </summary>
    public string AnswerContentBeforeLink
    {
        get
        {
            var text = AnswerContentOne;
            if (text.Contains(I18nHelper.Get("Answer_Content_Dealer")))
            {
                var index = text.IndexOf(I18nHelper.Get("Answer_Content_Dealer"), StringComparison.Ordinal);
                text = text.Substring(0, index);
            }
            else if (text.Contains(I18nHelper.Get("Answer_Content_Booking")))
            {
                var index = text.IndexOf(I18nHelper.Get("Answer_Content_Booking"), StringComparison.Ordinal);
                text = text.Substring(0, index);
            }

            return text;
        }
    }

    /// <summary>
    /// Yields the dealer or booking phrase that was found. Replace with the whole text as the
    /// search value swaps the entire string for that phrase. Returns empty when neither phrase
    /// occurs. The check order matches AnswerContentBeforeLink, so both pieces agree on which
    /// phrase was matched.
    /// </summary>
    public string AnswerContentAfterLink
    {
        get
        {
            var text = AnswerContentOne;
            if (text.Contains(I18nHelper.Get("Answer_Content_Dealer")))
            {
                text = text.Replace(text, I18nHelper.Get("Answer_Content_Dealer"));
            }
            else if (text.Contains(I18nHelper.Get("Answer_Content_Booking")))
            {
                text = text.Replace(text, I18nHelper.Get("Answer_Content_Booking"));
            }
            else
            {
                return string.Empty;
            }

            return text;
        }
    }

    /// <summary>
    /// Yields "." whenever the dealer or booking phrase occurs, again by replacing the whole
    /// string, and empty otherwise. Text after the phrase is not carried into any piece.
    /// </summary>
    public string AnswerContentAfterLasted
    {
        get
        {
            var text = AnswerContentOne;
            if (text.Contains(I18nHelper.Get("Answer_Content_Dealer")))
            {
                text = text.Replace(text, ".");
            }
            else if (text.Contains(I18nHelper.Get("Answer_Content_Booking")))
            {
                text = text.Replace(text, ".");
            }
            else
            {
                return string.Empty;
            }

            return text;
        }
    }

    /// <summary>
    /// Each NotifyPropertyChangedFor makes a change to this field also raise notifications for the
    /// named computed pieces, whose getters have no backing store of their own.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(AnswerContentBeforeLink))]
    [NotifyPropertyChangedFor(nameof(AnswerContentAfterLink))]
    [NotifyPropertyChangedFor(nameof(AnswerContentAfterLasted))]
    private string _answerContentOne;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(AnswerContentBeforeLv2))]
    [NotifyPropertyChangedFor(nameof(AnswerContentAfterLv2))]
    private string _answerContentTwo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(AnswerContentBeforeLv3))]
    [NotifyPropertyChangedFor(nameof(AnswerContentAfterLv3))]
    private string _answerContentThree;

    /// <summary>
    /// Takes the text up to the first space when it contains ") " or ". ", and the whole text
    /// otherwise. "1) Open the app" gives "1)". The split uses the first space anywhere, so "Step
    /// 1) Go" gives "Step".
    /// </summary>
    public string AnswerContentBeforeLv2
    {
        get
        {
            var text = AnswerContentTwo;

            if (text.Contains(") ") && text.Length > 0 || text.Contains(". ") && text.Length > 0)
            {
                var index = text.IndexOf(" ", StringComparison.Ordinal);
                text = text.Substring(0, index);
            }

            return text;
        }
    }

    /// <summary>
    /// Counterpart of AnswerContentBeforeLv2. It returns the text after the first space, such as
    /// "Open the app" from "1) Open the app". It returns empty when no marker is present, so the
    /// two pieces never repeat the text.
    /// </summary>
    public string AnswerContentAfterLv2
    {
        get
        {
            var text = AnswerContentTwo;

            if (text.Contains(") ") && text.Length > 0 || text.Contains(". ") && text.Length > 0)
            {
                var index = text.IndexOf(" ", StringComparison.Ordinal);
                text = text.Substring(index + 1);

                return text;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Same split for the third level with "- " as the marker: "- Tap Save" gives "-".
    /// </summary>
    public string AnswerContentBeforeLv3
    {
        get
        {
            var text = AnswerContentThree;
            if (text.Contains("- ") && text.Length > 0)
            {
                var index = text.IndexOf(" ", StringComparison.Ordinal);
                text = text.Substring(0, index);
            }

            return text;
        }
    }

    /// <summary>
    /// Returns the text after the first space when "- " is present, so "- Tap Save" gives "Tap
    /// Save". Unlike AnswerContentAfterLv2 it returns the whole text when there is no marker, so
    /// then both Lv3 pieces hold the full text.
    /// </summary>
    public string AnswerContentAfterLv3
    {
        get
        {
            var text = AnswerContentThree;
            if (text.Contains("- ") && text.Length > 0)
            {
                var index = text.IndexOf(" ", StringComparison.Ordinal);
                text = text.Substring(index + 1);
            }

            return text;
        }
    }

    #endregion Content

    #region Link
    /// <summary>
    /// RedirectAsync reads Route as either an absolute URI or a keyword. It checks LinkLevelOne
    /// only against "Show Detail", and LinkParameter only on the callcenter route.
    /// </summary>
    [ObservableProperty]
    private string _linkLevelOne;

    [ObservableProperty]
    private string _linkLevelTwo;

    [ObservableProperty]
    private string _linkParameter;

    [ObservableProperty]
    private string _route;
    #endregion Link

    [ObservableProperty]
    private bool _isAnswerLv2WithoutBold;

    #region RedirectCommand
    /// <summary>
    /// The command parameter is cast to Answer, and its properties are read rather than this
    /// instance's, so a parameter of another type throws InvalidCastException. A well-formed
    /// absolute URI route opens in the browser. Any other value is matched against the keyword
    /// cases, and a value with no case does nothing.
    /// </summary>
    [RelayCommand]
    private async Task RedirectAsync(object obj)
    {
        var answerObj = (Answer)obj;

        if (Uri.IsWellFormedUriString(answerObj.Route, UriKind.Absolute))
        {
            // BelbeRixHelper.Treasure is called with the route only for an exact, case-sensitive
            // "Show Detail" match. Every absolute link is then opened in the browser.
            if (answerObj.LinkLevelOne.Equals("Show Detail"))
            {
                var answerLinkLevel2 = answerObj.Route;
                BelbeRixHelper.Treasure(Constant.BelbeRixScreenId.FAQShowDetail, null, answerLinkLevel2, null, null);
            }

            await ServiceHelper.GetService<IBrowserService>().OpenAsync(answerObj.Route, "web");
        }
        else
        {
            var naviService = ServiceHelper.GetService<INavigationService>();
            switch (answerObj.Route)
            {
                case "tutorialregister":
                    await naviService.PushToPageAsync<TutorialRegistPage>(false, navigationPage: true);

                    break;
                case "motorcycleregistation":
                    // IsPushPage is set before the checks and cleared on both early exits below.
                    // On the path that goes on to the vehicle limit read it is left set.
                    Constant.IsPushPage = true;
                    BelbeRixHelper.Treasure(Constant.BelbeRixScreenId.OwnerUpdateFromFAQEvent, null, null, null, null);

                    // Without internet access an error alert is shown and no page is pushed.
                    if (Connectivity.Current.NetworkAccess != NetworkAccess.Internet)
                    {
                        await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"), I18nHelper.Get("Common_Error_Network_Title"));
                        Constant.IsPushPage = false;
                        return;
                    }

                    if (App.CurrentViewModel.IsServiceStop)
                    {
                        ErrorHelper.ShowMaintenanceDialog();
                        Constant.IsPushPage = false;
                        return;
                    }

                    App.CurrentViewModel.IsBusy = true;
                    try
                    {
                        // The registration page opens only when the vehicle limit read reports
                        // completion. The busy flag is cleared either way, also when the read throws.
                        bool isFinishRead = await App.CurrentViewModel.DataService.GetVehicleLimitAsync();

                        if (isFinishRead)
                        {
                            await naviService.PushToPageAsync<PhotoRegistrationPage>(new PhotoRegistrationViewModelParams { VinCode = null, ApplyType = "UPDATE" }, navigationPage: true);
                        }
                    }
                    finally
                    {
                        App.CurrentViewModel.IsBusy = false;
                    }
                    break;
                case "dealer":
                    // The busy flag is raised for the duration of the dealer page push.
                    App.CurrentViewModel.IsBusy = true;
                    await naviService.PushToPageAsync<DealerPage>(true);
                    App.CurrentViewModel.IsBusy = false;
                    break;
                case "callcenter":
                    if (App.CurrentViewModel.IsServiceStop)
                    {
                        ErrorHelper.ShowMaintenanceDialog();
                        return;
                    }

                    // LinkParameter selects a preset inquiry message. Any other value, null
                    // included, opens the inquiry page without a preset.
                    switch (answerObj.LinkParameter)
                    {
                        case "VehicleRegistrationVIN":
                            await naviService.PushToPageAsync<CallCenterInquiryPage>(Constant.SelectMessageComment.VehicleRegistrationVIN, navigationPage: true);
                            break;
                        case "VehicleRegistrationSMS":
                            await naviService.PushToPageAsync<CallCenterInquiryPage>(Constant.SelectMessageComment.VehicleRegistrationSMS, navigationPage: true);
                            break;
                        case "WarrantyFSC":
                            await naviService.PushToPageAsync<CallCenterInquiryPage>(Constant.SelectMessageComment.WarrantyFSC, navigationPage: true);
                            break;
                        default:
                            await naviService.PushToPageAsync<CallCenterInquiryPage>(navigationPage: true);
                            break;
                    }

                    break;
                case "setting":
                    ServiceHelper.GetService<IOpenSetting>().OpenSettingScreen();
                    break;
                case "userprofile":
                    if (App.CurrentViewModel.IsServiceStop)
                    {
                        ErrorHelper.ShowMaintenanceDialog();
                        return;
                    }

                    // When the internet check returns false the case ends without opening the
                    // profile.
                    if (!await ErrorHelper.CheckInternetRequiredAsync())
                    {
                        break;
                    }

                    // The profile is shown in the stored language. IsProfileOpened is set only
                    // after that call returns.
                    await ServiceHelper.GetService<IGigyaService>().ShowPorfileAsync(UserSetting.Get(StorageKey.Language));
                    FileManager.IsProfileOpened = true;
                    break;
                case "welcome":
                    if (App.CurrentViewModel.IsServiceStop)
                    {
                        ErrorHelper.ShowMaintenanceDialog();
                        return;
                    }

                    await naviService.PushToPageAsync<SelectCountryPage>(true, true, true);
                    break;
                case "accountcontrol":
                    // Opens a fixed account page in a custom tab, with no network or maintenance
                    // check on this route.
                    ServiceHelper.GetService<ICustomTab>().OpenCustomTab("https://account.example/detail.html");
                    break;
                case "guidemessage":
                    await naviService.PushToPageAsync<GuideMessagePage>(navigationPage: true);
                    break;
            }
        }
    }
    #endregion RedirectCommand
}
