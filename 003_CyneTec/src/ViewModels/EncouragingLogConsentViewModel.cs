/*
 * Drives a popup that asks for consent to collect logs. InitAsync can supply a VIN and error code,
 * which are passed to the tracking call. Allow inverts the stored consent and applies it. It then
 * hides the allow button and reminder text and swaps in the confirmation title and content. Cancel
 * closes the popup. If consent is now on and the current view model is
 * MotorcycleRegistrationViewModel, it also hides that view model's consent message.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class EncouragingLogConsentViewModel : BaseViewModel
{
    private EncouragingLogConsentParams _encouragingLogConsentParams;

    public EncouragingLogConsentParams EncouragingLogConsentParams
    {
        get => _encouragingLogConsentParams;
        set
        {
            // The parameter class does not override Equals, so this compares references and skips
            // notification only when the same instance is assigned again.
            if (Equals(_encouragingLogConsentParams, value))
            {
                return;
            }
            _encouragingLogConsentParams = value;
            // Also raises a change for AllowCommand, so bindings to the command are refreshed when
            // the parameters change.
            OnPropertyChanged(nameof(AllowCommand));
            OnPropertyChanged(nameof(EncouragingLogConsentParams));
        }
    }

    [ObservableProperty] private bool _buttonAllowIsVisible = true;

    [ObservableProperty] private bool _contentRemindIsVisible = true;

    /// <summary>
    /// The popup starts with the consent request text, and Allow replaces it with acceptance text.
    /// </summary>
    [ObservableProperty] private string _titlePopup = I18nHelper.Get("MotorcycleRegistrationPage_ErrorCard_AllowToCollect_Title");

    [ObservableProperty] private string _contentPopup = I18nHelper.Get("MotorcycleRegistrationPage_ErrorCard_AllowToCollect_Content");

    public EncouragingLogConsentViewModel(IDataService dataService) : base(dataService, isCanShowLoading:true, isShowHamburger: true)
    {
    }

    [RelayCommand]
    private void Allow()
    {
        // This inverts the current setting rather than forcing it on. The new value is what gets
        // passed to SetupCollectLogPermission.
        UserSetting.IsAcceptedCollectLogs = !UserSetting.IsAcceptedCollectLogs;
        App.SetupCollectLogPermission(false, UserSetting.IsAcceptedCollectLogs);
        // The VIN and error code are null when InitAsync received no EncouragingLogConsentParams.
        BelbeRixHelper.Treasure(this, null, null, Constant.BelbeRixScreenId.AllowToCollectApp, EncouragingLogConsentParams?.VinCode, EncouragingLogConsentParams?.ErrorCode);
        ButtonAllowIsVisible = false;
        ContentRemindIsVisible = false;
        TitlePopup = I18nHelper.Get("MotorcycleRegistrationPage_AcceptAllowCollectionTitle");
        ContentPopup = I18nHelper.Get("MotorcycleRegistrationPage_AcceptAllowCollectionContent");
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        // The popup is closed before the underlying registration view model is updated.
        await PopupNavigationService.PopAsync();
        if (UserSetting.IsAcceptedCollectLogs && App.CurrentViewModel is MotorcycleRegistrationViewModel motorcycleRegistrationViewModel)
        {
            motorcycleRegistrationViewModel.ShowLogConsentMessage = false;
        }
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // Any other initData type is ignored, and the parameters stay null.
        if (initData is EncouragingLogConsentParams encouragingLogConsentParams)
        {
            EncouragingLogConsentParams = encouragingLogConsentParams;
        }
    }
}

/// <summary>
/// Plain carrier for the values sent as initData when this popup is opened.
/// </summary>
public class EncouragingLogConsentParams
{
    public string VinCode { get; set; }
    public string ErrorCode { get; set; }
}
