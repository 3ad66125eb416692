using System.Diagnostics.CodeAnalysis;
using CyneTec.Apis;
using System.Text;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using FluentValidation.Results;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Controls.Forms;

namespace CyneTec.ViewModels
{
    public partial class ReferralCodeViewModel : BaseViewModel, IFormContainer
    {
        /// <summary>
        /// Shared validator instance; SendInvitedCodeAsync runs it against the whole view model, so
        /// the rules read InvitedCode and other properties from here.
        /// </summary>
        private readonly ReferralCodeValidator _validatorReferralCode = new ReferralCodeValidator();

        /// <summary>
        /// Setting ReferralCode also raises change notification for HasInvitationCode, because that
        /// property is computed from it and has no backing field.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasInvitationCode))]
        private ReferralCodeModel _referralCode;

        [ObservableProperty]
        private IList<EarnedTimesImage> _earnedTimesImages;

        [ObservableProperty]
        private string? _invitedCode;

        [ObservableProperty]
        private string _displayInvitationRule;

        [ObservableProperty]
        private string? _errorMessage;

        [ObservableProperty]
        private bool _isPauseService;

        [ObservableProperty]
        private ValidationResult _validatorResult;

        [ObservableProperty] public bool _isVisibleInvitationRule;

        /// <summary>
        /// False when ReferralCode, its InvitationCode or both are null, or when the code is empty.
        /// </summary>
        public bool HasInvitationCode
            => ReferralCode?.InvitationCode?.Length > 0;

        public ReferralCodeViewModel(IDataService dataService) : base(dataService, true)
        {

        }

        /// <summary>
        /// Returns true at the first character in either range and false after scanning the whole
        /// string, so an empty string gives false.
        /// </summary>
        private bool ContainsFullWidthJapaneseCharacters(string input)
        {
            foreach (char c in input)
            {
                if ((c >= '\uFF01' && c <= '\uFF5E') || // Full-width ASCII
                    (c >= '\uFF65' && c <= '\uFF9F'))   // Half-width Katakana
                {
                    return true;
                }
            }
            return false;
        }

        [RelayCommand]
        private async Task SendInvitedCodeAsync()
        {
            // Waits half a second before reading InvitedCode and validating.
            await Task.Delay(500);

            // Check for full-width characters
            if (!string.IsNullOrEmpty(InvitedCode) && !string.IsNullOrEmpty(InvitedCode.Normalize(NormalizationForm.FormKC)) && !InvitedCode.IsNormalized(NormalizationForm.FormKC))
            {
                // A code that changes under NFKC normalization, such as one with full-width 'Ａ'
                // that becomes 'A', gets this hand-built failure. The method returns before the
                // validator and the network call run.
                this.ValidatorResult = new ValidationResult(new List<ValidationFailure>
                {
                    new ValidationFailure("InvitedCode",
                        I18nHelper.Get("ValidationErrorMessage_Entry_InvitedCode_HalfWidth"))
                });
                return;
            }
            ValidatorResult = _validatorReferralCode.Validate(this);
            // The network check, account lookup and apply call happen only when the validator
            // passes; otherwise ValidatorResult alone carries the errors.
            if (ValidatorResult.IsValid)
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"),
                        I18nHelper.Get("Common_Error_Network_Title"));
                    return;
                }
                var gigyaAccount = await DataService.GetGigyaAsync();
                // The account name from the lookup is sent along with the code, so the lookup must
                // finish first.
                var result = await DataService.ApplyReferralAsync(InvitedCode, gigyaAccount.GigyaName);

                if (result.IsSuccess)
                {
                    BelbeRixHelper.Treasure(this, null, null, string.Format(BelbeRixScreenId.ReferralCodeSendEvent, "Success"), null, null);
                    await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("MessageDetailPage_GetRalleriaPoints_Alert"), I18nHelper.Get("MessageDetailPage_InvitationSuccess_AlertTitle"));
                }
                else
                {
                    // On failure the entered code and the server's result code are passed to the
                    // tracking call, unlike the success path, which passes nulls.
                    BelbeRixHelper.Treasure(this, InvitedCode, null, string.Format(BelbeRixScreenId.ReferralCodeSendEvent, "Error"), null, result.Code);

                    // E008 and any unknown code both map to the generic API error text.
                    switch (result.Code)
                    {
                        case "E003":
                            ErrorMessage = I18nHelper.Get("ReferralCodePage_InputInfor_CodeIsNotMatch");
                            break;
                        case "E007":
                            ErrorMessage = I18nHelper.Get("ReferralCodePage_InputInfor_UserIsAlreadyInvited");
                            break;
                        case "E008":
                            ErrorMessage = I18nHelper.Get("Common_ApiError_Title");
                            break;
                        case "E009":
                            ErrorMessage = I18nHelper.Get("ReferralCodePage_InputInfor_CannotUseYourOwnInvitationCode");
                            break;
                        default:
                            ErrorMessage = I18nHelper.Get("Common_ApiError_Title");
                            break;
                    }
                }
            }
        }

        [RelayCommand]
        private async Task ShareInvitingCodeAsync()
        {
            // The event is recorded before the code check, so it is logged even when there is
            // nothing to share.
            BelbeRixHelper.Treasure(this, null, null, "Event | Share-the-ReferralCode", null, null);
            if (ReferralCode?.InvitationCode?.Length > 0)
            {
                var message = $"{I18nHelper.Get("SettingsPage_InviteFriends_Message")} \n\n {I18nHelper.Get("ReferralCode_StoreLink_Message")} \n {$"https://www.rider-app.example/referral/index.html?page=ReferralCodePage&invitation_code={ReferralCode.InvitationCode}"}";
                await ServiceHelper.GetService<IDeviceService>().ShareAsync(message, I18nHelper.Get("ReferralCode_Subject_Message"));
            }
        }

        [RelayCommand]
        private async Task CopyInvitingCodeAsync()
        {
            // As with sharing, the copy event is recorded even when no invitation code exists and
            // nothing reaches the clipboard.
            BelbeRixHelper.Treasure(this, null, null, "Event | Copy-ReferralCode", null, null);
            if (ReferralCode?.InvitationCode?.Length > 0)
            {
                await Clipboard.SetTextAsync(ReferralCode.InvitationCode);
                await ServiceHelper.GetService<IToastService>().ShowAsync(I18nHelper.Get("Text_Copied_To_Clipboard"));
            }
        }

        [RelayCommand]
        private async Task CloseAsync()
        {
            await NavigationService.PopToRootAsync(false);
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);
            if (initData != null)
            {
                // Assigning here runs OnInvitedCodeChanged, so a code passed in through initData
                // is cleaned and truncated the same way as typed input.
                var invitedCode = initData.ToString();

                if (!string.IsNullOrEmpty(invitedCode))
                {
                    InvitedCode = invitedCode;
                }
            }
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            // Wait for pending Gigya registration
            var gigyaService = ServiceHelper.GetService<IGigyaService>();
            // When there is no pending registration, or it has already completed, this continues
            // at once; otherwise user info is fetched only after registration ends.
            if (gigyaService.RegisterTaskSource != null && !gigyaService.RegisterTaskSource.Task.IsCompleted)
            {
                await gigyaService.RegisterTaskSource.Task;
            }
            var user = await DataService.GetUserInfoAsync();
            IsPauseService = user.PauseFlg;

            // Reset first so that a reload with no limit hides the rule left from an earlier load.
            IsVisibleInvitationRule = false;
            var images = new List<EarnedTimesImage>();
            await LoadReferralCodeAsync();
            if (ReferralCode != null && ReferralCode.InvitationLimitOfTime > 0)
            {
                IsVisibleInvitationRule = true;
                // Example: limit 3 and used 1 give icon_used at index 0, then icon_person at
                // indexes 1 and 2.
                for (int i = 1; i <= ReferralCode.InvitationLimitOfTime; i++)
                {
                    var imageName = (i <= ReferralCode.InvitationUseOfTime ? "icon_used" : "icon_person");
                    images.Add(new EarnedTimesImage(imageName, 1.2, i - 1));
                }

                // The format receives the limit and the limit plus one, so a limit of 3 fills the
                // note with 3 and 4.
                DisplayInvitationRule = String.Format(I18nHelper.Get("ReferralCode_ReferralPoint_Note"),
                    ReferralCode.InvitationLimitOfTime, ReferralCode.InvitationLimitOfTime + 1);
            }

            // Always assigned, so the list is empty rather than stale when there is no code or no
            // limit.
            EarnedTimesImages = new List<EarnedTimesImage>(images);
        }

        /// <summary>
        /// An E003 failure triggers code generation and a second fetch. Any remaining failure that
        /// has a code shows an alert and leaves ReferralCode unchanged.
        /// </summary>
        public async Task LoadReferralCodeAsync()
        {
            var result = await DataService.GetReferralAsync();
            if (result?.IsSuccess == false && result?.Result?.Code == "E003")
            {
                await DataService.GenerateReferralCodeAsync();

                // create code done->call again
                result = await DataService.GetReferralAsync();
            }
            // A failure with no result code falls through, and ReferralCode is then set from
            // result.Data.
            if (result?.IsSuccess == false && result != null && result.Result?.Code != null)
            {
                // Show error
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Message"), I18nHelper.Get("Common_ApiError_Title"));

                return;
            }
            ReferralCode = result.Data;
        }

        partial void OnInvitedCodeChanged(string? value)
        {
            // Reassigning InvitedCode inside its own change handler runs this handler again until
            // the value stops changing. Example: "ab c1234" becomes "ABC1234", which is seven
            // characters, so it is trimmed to "ABC123". The next run leaves it as it is, which
            // ends the loop.
            InvitedCode = InvitedCode?.RemoveSpaces().ToUpper();
            if (InvitedCode?.Length > 6)
            {
                InvitedCode = InvitedCode.Remove(InvitedCode.Length - 1);
            }
            // Any edit clears the server error from the last send attempt.
            ErrorMessage = null;
        }
    }
}
