/*
 * Runs the motorcycle registration form, where the user enters a phone number and a VIN by typing,
 * barcode scan or OCR. Each edit re-validates its field, and the two success flags together enable
 * the Go Next command. GoNextFromRegistAsync calls ApplyMotorcycleAsync and then does one of three
 * things: it maps an error code to field or common messages, goes straight to the success page on
 * "S002", or opens the SMS verification dialog. InputSuccessAsync and ResendSMSAsync reuse the
 * RequestId from that apply result, so an apply must happen first. OCR results arrive as messenger
 * messages, registered in InitializeAsync and unregistered in ViewIsRemovedAsync.
 */
using FluentValidation.Results;
using CyneTec.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.Views.Controls.Forms;
using CyneTec.Views.Pages;
using CyneTec.Views.Popups;
using ValidationResult = FluentValidation.Results.ValidationResult;
using ApiStatus = CyneTec.Models.Mutations.ApiStatus;

namespace CyneTec.ViewModels
{
    public partial class MotorcycleRegistrationViewModel : BaseViewModel, IFormContainer,
        IRecipient<ChangeOcrFileNameMessage>, IRecipient<OcrVisionEndMessage>,
        IRegistrationViewModel, ICustomBackViewModel
    {
        /// <summary>
        /// Every edit runs OnTelephoneChanged. LoadDataAsync fills it from the account phone when
        /// it is empty.
        /// </summary>
        [ObservableProperty]
        string _telephone = string.Empty;

        /// <summary>
        /// Typing, AutoEnterVinCode and OcrVisionEndMessage all set this, and each of them goes
        /// through OnVinCodeChanged.
        /// </summary>
        [ObservableProperty]
        private string? _vinCode;

        /// <summary>
        /// Holds errors not tied to one field. The attribute makes GoNextFromRegistCommand re-query
        /// CanExecute whenever this changes.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(GoNextFromRegistCommand))]
        string? _commonErrorMessage;

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(GoNextFromRegistCommand))]
        string? _phoneErrorMessage;

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(GoNextFromRegistCommand))]
        string? _vinErrorMessage;

        [ObservableProperty]
        string? _verifyErrorMessage;

        [ObservableProperty]
        string? _verifyResendMessage;

        /// <summary>
        /// Turns red after a failed verification. Cancel and ResendSMSAsync set it back to dark
        /// gray.
        /// </summary>
        [ObservableProperty]
        Color _codeBorderColor = Colors.DarkGray;

        /// <summary>
        /// True while the SMS code dialog is open. BackButtonHandleAsync then closes the dialog
        /// instead of popping the page.
        /// </summary>
        [ObservableProperty]
        bool _isShowVerifyDialog;

        [ObservableProperty]
        bool _isValidPhoneNumber;

        [ObservableProperty]
        bool _isValidVinCode;

        [ObservableProperty]
        bool _isShowVerifyIconVinCode;

        [ObservableProperty]
        bool _isShowVerifyIconPhone;

        /// <summary>
        /// This is the CanExecute of GoNextFromRegistCommand. It is recomputed as
        /// IsCheckPhoneSuccess AND IsCheckVinSuccess.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(GoNextFromRegistCommand))]
        bool _isShowButtonGoNext;

        /// <summary>
        /// Set by local VIN validation, and cleared by server errors that point at the VIN.
        /// </summary>
        [ObservableProperty]
        bool _isCheckVinSuccess;

        /// <summary>
        /// Set by local phone validation, and cleared by server errors that point at the phone.
        /// </summary>
        [ObservableProperty]
        bool _isCheckPhoneSuccess;

        /// <summary>
        /// Only error code E004 sets this. It decides whether UpdateOwnerAsync passes the VIN to
        /// the photo page.
        /// </summary>
        [ObservableProperty]
        bool _isShowErrorUpdatePhone;

        /// <summary>
        /// Starts true. After each apply attempt it is set to the new IsShorttermVerifyError value.
        /// </summary>
        [ObservableProperty]
        bool _isShowImageEnd = true;

        /// <summary>
        /// Cancel sets this to true. GoNext then reopens the dialog without a new apply call,
        /// keeping the current RequestId. Editing either field clears it.
        /// </summary>
        [ObservableProperty]
        bool _isShorttermVerifyError;

        [ObservableProperty]
        bool _isShowErrorCard;

        [ObservableProperty]
        bool _showLogConsentMessage;

        [ObservableProperty]
        ValidationResult _validatorResult;

        [ObservableProperty]
        ValidationResult _vinValidatorResult;

        [ObservableProperty]
        ValidationResult _phoneValidatorResult;

        /// <summary>
        /// InputSuccessAsync only sends it to the server when it is exactly 6 characters long.
        /// </summary>
        [ObservableProperty]
        string _verifyCode;

        [ObservableProperty]
        string _enterVerificationText;

        [ObservableProperty]
        bool _isOpenChooseOptionScan;

        [ObservableProperty]
        bool _isScanning;

        /// <summary>
        /// Both validators take the whole view model (this) and check its current VinCode or
        /// Telephone.
        /// </summary>
        private readonly MotorcycleRegistrationVinValidator _vinValidator = new MotorcycleRegistrationVinValidator();

        private readonly MotorcycleRegistrationPhoneValidator _phoneValidator =
            new MotorcycleRegistrationPhoneValidator();

        /// <summary>
        /// Holds the last apply result. Its RequestId feeds verify, resend and SendVinAsync, and
        /// its Code goes to the log consent popup.
        /// </summary>
        private MotorcycleApplyModel _applyRegistrationModel;
        private MotorcycleVerifyModel _motorcycleVerifyModel;
        private VerificationCodeResendModel _verificationCodeResendModel;
        /// <summary>
        /// The account phone captured in LoadDataAsync. It is sent to ApplyMotorcycleAsync
        /// alongside the typed Telephone.
        /// </summary>
        private string? _gigyaTelNo = string.Empty;
        /// <summary>
        /// Set from ChangeOcrFileNameMessage and reset in InitAsync and LoadDataAsync. When
        /// non-empty, it is sent with SendVinAsync after a successful registration.
        /// </summary>
        private string _fileNameOCR;
        /// <summary>
        /// Re-entry guard for the barcode page flow. OpenChooseOptionScanVinAsync also checks it.
        /// </summary>
        private bool _isProcess;

        private ImageSource _imageReisterSTNK;

        /// <summary>
        /// Picks the image on every get from the stored locale setting. "ID" gets the ID file, and
        /// any other value gets the VN file.
        /// </summary>
        public ImageSource ImageReisterSTNK
        {
            get
            {
                if (UserSetting.Get(StorageKey.Locale) == "ID")
                {
                    _imageReisterSTNK = ImageSource.FromFile("register_stnk_id.png");
                }
                else
                {
                    _imageReisterSTNK = ImageSource.FromFile("register_stnk_vn.png");
                }

                return _imageReisterSTNK;
            }
        }

        /// <summary>
        /// "VN" gets the VN label. Every other locale falls back to the ID label.
        /// </summary>
        public string InstructionVinNo
        {
            get
            {
                if (Locale == "VN")
                {
                    return I18nHelper.Get("MotorcycleRegistrationPage_Content_VINCode_Label_VN");
                }
                else
                {
                    return I18nHelper.Get("MotorcycleRegistrationPage_Content_VINCode_Label_ID");
                }
            }
        }

        public MotorcycleRegistrationViewModel(IDataService dataService) : base(dataService, true, true, false, true)
        {
            // Starts VerifyCode as an empty string rather than null. The three models are
            // placeholders until the first server calls replace them.
            ClearVerifyCode();

            _applyRegistrationModel = new MotorcycleApplyModel();
            _motorcycleVerifyModel = new MotorcycleVerifyModel();
            _verificationCodeResendModel = new VerificationCodeResendModel();
        }

        /// <summary>
        /// Runs after each VinCode change. It first clears error icons and messages left over from
        /// the last server response.
        /// </summary>
        partial void OnVinCodeChanged(string? value)
        {
            IsShorttermVerifyError = false;
            IsShowErrorCard = false;
            IsShowVerifyIconPhone = false;
            IsShowVerifyIconVinCode = false;
            VinErrorMessage = null;
            // Reassigning the trimmed value re-enters this handler once when spaces were removed,
            // for example "AB 12" becomes "AB12". The inner pass sees no further change, so there
            // is no loop.
            VinCode = VinCode?.RemoveSpaces();
            VinValidatorResult = _vinValidator.Validate(this);
            // Only server errors E004, E013 and E019 set IsValidVinCode to true. Any new edit
            // resets it.
            IsValidVinCode = false;

            // An invalid VIN also clears CommonErrorMessage. A valid one leaves it as it is.
            if (!VinValidatorResult.IsValid)
            {
                IsCheckVinSuccess = false;
                CommonErrorMessage = null;
                return;
            }

            IsCheckVinSuccess = true;
        }

        /// <summary>
        /// Mirrors OnVinCodeChanged for the phone field. It also clears the E004 update-phone
        /// state.
        /// </summary>
        partial void OnTelephoneChanged(string? value)
        {
            IsShorttermVerifyError = false;
            IsShowVerifyIconPhone = false;
            IsShowVerifyIconVinCode = false;
            IsShowErrorUpdatePhone = false;
            PhoneErrorMessage = null;
            // As with VinCode, removing spaces re-enters this handler once with the cleaned value.
            Telephone = Telephone?.RemoveSpaces();
            PhoneValidatorResult = _phoneValidator.Validate(this);
            IsValidPhoneNumber = false;

            if (!PhoneValidatorResult.IsValid)
            {
                IsCheckPhoneSuccess = false;
                CommonErrorMessage = null;
                return;
            }

            IsCheckPhoneSuccess = true;
        }

        /// <summary>
        /// Example: the phone is valid but the VIN fails validation, so this gives false and Go
        /// Next stays disabled.
        /// </summary>
        partial void OnIsCheckVinSuccessChanged(bool value)
        {
            IsShowButtonGoNext = IsCheckPhoneSuccess && IsCheckVinSuccess;
        }

        partial void OnIsCheckPhoneSuccessChanged(bool value)
        {
            IsShowButtonGoNext = IsCheckPhoneSuccess && IsCheckVinSuccess;
        }

        [RelayCommand]
        private async Task EncouragingLogConsentAsync()
        {
            // Passes the current VIN and the last apply error code to the consent popup.
            await PopupNavigationService.PushAsync<ConsentLogPopup>(new EncouragingLogConsentParams
            {
                VinCode = VinCode,
                ErrorCode = _applyRegistrationModel.Code
            }, true);
        }

        [RelayCommand]
        private async Task UpdateOwnerAsync()
        {
            // Does nothing without internet, during maintenance, or while the scan option command
            // is running.
            if (!await ErrorHelper.CheckInternetRequiredAsync()
                || ServiceUpdateHelper.IsUnderMaintenance
                || OpenChooseOptionScanVinCommand.IsRunning)
                return;
            // After an E004 error the VIN is passed to the update flow. Otherwise the page opens
            // with no VIN.
            if (IsShowErrorUpdatePhone)
            {
                BelbeRixHelper.Treasure(this, null, null, Constant.BelbeRixScreenId.OwnerInfoUpdate, null, null);
                await NavigationService.PushToPageAsync<PhotoRegistrationPage>(new PhotoRegistrationViewModelParams
                {
                    VinCode = VinCode,
                    ApplyType = "UPDATE"
                }, false, true);
            }
            else
            {
                await NavigationService.PushToPageAsync<PhotoRegistrationPage>(new PhotoRegistrationViewModelParams
                {
                    VinCode = null,
                    ApplyType = "UPDATE"
                }, false, true);
            }
        }

        /// <summary>
        /// Passes AutoEnterVinCodeCommand to the barcode page so that it can send a scanned string
        /// back into VinCode.
        /// </summary>
        [RelayCommand]
        private async Task OpenBarCodeIntroductionAsync()
        {
            if (_isProcess) return;
            _isProcess = true;
            Constant.IsPushPage = false;
            // IsScanning stays true around the push and is reset once the awaited push returns.
            IsScanning = true;
            await NavigationService.PushToPageAsync<BarCodeIntroductionPage>(AutoEnterVinCodeCommand, false, true);
            IsScanning = false;
            _isProcess = false;
        }

        /// <summary>
        /// Checks the vehicle limit first. Every exit after IncreaseRequest calls DecreaseRequest
        /// to keep the busy counter balanced.
        /// </summary>
        [RelayCommand]
        private async Task InputSuccessAsync()
        {
            if (!await ErrorHelper.CheckInternetRequiredAsync()
                || ServiceUpdateHelper.IsUnderMaintenance)
                return;
            Constant.IsPushPage = true;
            BusyManager.IncreaseRequest();
            if (!await DataService.GetVehicleLimitAsync())
            {
                BusyManager.DecreaseRequest();
                return;
            }

            ((AppShell)Shell.Current).IsNavigating = true;
            // Works on a snapshot of VerifyCode for the length check and the call.
            var verifyCode = VerifyCode;
            BelbeRixHelper.Treasure(this, null, null, "SMSCode", null, null);
            // Example: "12345" has 5 characters, so it shows the fill-in message and makes no
            // server call.
            if (!string.IsNullOrEmpty(verifyCode) && verifyCode.Length == 6)
            {
                var motorcycleVerifyModel =
                    await DataService.VerifyMotorcycleAsync(_applyRegistrationModel.RequestId.Value, verifyCode);
                _motorcycleVerifyModel = motorcycleVerifyModel;
            }
            else
            {
                VerifyErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_ErrorMessage_FillVerifyCode");
                BusyManager.DecreaseRequest();
                ((AppShell)Shell.Current).IsNavigating = false;
                return;
            }

            if (_motorcycleVerifyModel.Status == ApiStatus.Success)
            {
                IsShowVerifyDialog = false;
                // Sends the OCR file name only when an OCR scan reported one.
                if (!string.IsNullOrEmpty(_fileNameOCR))
                {
                    await DataService.SendVinAsync(_applyRegistrationModel.RequestId.Value, _fileNameOCR);
                }

                await NavigationService.PushToPageAsync<VerificationSucceededPage>(new MessageFlowParams()
                {
                    VinCode = VinCode,
                    MessageId = _motorcycleVerifyModel.MessageId
                }, false, true);
            }
            else
            {
                ((AppShell)Shell.Current).IsNavigating = false;
                // On failure the input is cleared and the border turns red. IsShorttermVerifyError
                // goes to false, so the next Go Next makes a fresh apply call.
                ClearVerifyCode();
                IsShorttermVerifyError = false;
                CodeBorderColor = Colors.Red;

                // E010 also calls BelbeRixHelper.Treasure with the VIN and code before showing the
                // expired-code message.
                switch (_motorcycleVerifyModel.Code)
                {
                    case "E004":
                        VerifyErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_ErrorMessage_VerifyMotor");
                        break;
                    case "E008":
                        VerifyErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_InputManyTimes");
                        break;
                    case "E010":
                        BelbeRixHelper.Treasure(this, VinCode, null,
                            "Event | Verification-Expired", null, _motorcycleVerifyModel.Code);
                        VerifyErrorMessage =
                            I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ExpiredVerifyCode");
                        break;
                    default:
                        VerifyErrorMessage = I18nHelper.Get("Common_ApiError_Title");
                        break;
                }
            }

            BusyManager.DecreaseRequest();
        }

        /// <summary>
        /// Enabled only while IsShowButtonGoNext is true.
        /// </summary>
        [RelayCommand(CanExecute = nameof(IsShowButtonGoNext))]
        private async Task GoNextFromRegistAsync()
        {
            if (IsServiceStop || !await ErrorHelper.CheckInternetRequiredAsync()) return;
            bool showVerifyInput = false;
            bool shorttermVerifyError = false;
            // If the user cancelled the dialog earlier, it is reopened and the code already sent
            // is reused, with no new apply call.
            if (IsShorttermVerifyError)
            {
                IsShowVerifyDialog = true;
                return;
            }

            _applyRegistrationModel =
                await DataService.ApplyMotorcycleAsync(Telephone, VinCode, _gigyaTelNo);

            if (_applyRegistrationModel.Status == ApiStatus.Error)
            {
                // Builds synthetic results with one failure per property and a null message. The
                // field shows as invalid, while the text comes from the ErrorMessage properties.
                ValidationResult vinError = new ValidationResult(new List<ValidationFailure>()
                {
                    new ValidationFailure("VinCode", null)
                });

                ValidationResult phoneError = new ValidationResult(new List<ValidationFailure>()
                {
                    new ValidationFailure("Telephone", null)
                });

                BelbeRixHelper.Treasure(this, null, null, null,
                    VinCode, _applyRegistrationModel.Code);
                await CheckErrorCodeAsync(vinError, phoneError, _applyRegistrationModel.Code);
            }
            else if (_applyRegistrationModel.Code == "S002")
            {
                if (!string.IsNullOrEmpty(_fileNameOCR))
                {
                    await DataService.SendVinAsync(_applyRegistrationModel.RequestId.Value,
                        _fileNameOCR);
                }

                await NavigationService.PushToPageAsync<VerificationSucceededPage>(new MessageFlowParams()
                {
                    VinCode = VinCode,
                    MessageId = _applyRegistrationModel.MessageId
                }, false, true);
            }
            else
            {
                // Any other success needs an SMS code. The prompt includes the typed phone number.
                EnterVerificationText =
                    string.Format(I18nHelper.Get("MotorcycleRegistrationPage_Verification_SMSEnterVerificationCode"),
                        Telephone);
                showVerifyInput = true;
                CommonErrorMessage = null;
                PhoneErrorMessage = null;
                VinErrorMessage = null;
            }

            // shorttermVerifyError is never changed from false here. These lines therefore clear
            // IsShorttermVerifyError and IsShowImageEnd, and open the dialog only in the SMS case.
            IsShorttermVerifyError = shorttermVerifyError;
            IsShowImageEnd = IsShorttermVerifyError;
            IsShowVerifyDialog = showVerifyInput;
        }

        [RelayCommand]
        public async Task BackButtonHandleAsync()
        {
            // Ignored while navigation is in progress or the command is already running.
            if (IsNavigationInProgress || BackButtonHandleCommand.IsRunning) return;
            if (IsShowVerifyDialog)
            {
                ServiceHelper.GetService<IDeviceService>().HideKeyboard();
                // Cancel marks a short-term verify error, so the next Go Next reopens this dialog.
                Cancel(null);
            }
            else
            {
                await NavigationService.PopPageAsync(false, true);
            }
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);
            // Clears any OCR file name left from an earlier visit.
            _fileNameOCR = string.Empty;
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            _fileNameOCR = string.Empty;
            // Returns early when Telephone already has a value, so an existing number is never
            // overwritten by the account phone.
            if (!string.IsNullOrEmpty(Telephone))
            {
                return;
            }

            var gigyaAccount = await DataService.GetGigyaAsync();
            if (gigyaAccount != null)
            {
                // Null account phones become empty strings in both Telephone and _gigyaTelNo.
                Telephone = gigyaAccount.Phone ?? string.Empty;
                _gigyaTelNo = gigyaAccount.Phone ?? string.Empty;
            }
        }

        public string TutorialRegisterPage_Content_PleaseCheckSTNK
        {
            get
            {
                // "VN" gets the VN text. Every other locale gets the default key.
                if (Locale == "VN")
                {
                    return I18nHelper.Get("TutorialRegisterPage_Content_PleaseCheckSTNK_VN");
                }
                else
                {
                    return I18nHelper.Get("TutorialRegisterPage_Content_PleaseCheckSTNK");
                }
            }
        }

        [RelayCommand]
        private void AutoEnterVinCode(object obj)
        {
            // Ignores any parameter that is not a string. Setting VinCode runs the usual
            // validation.
            if (obj is string data)
            {
                VinCode = data;
            }
        }

        [RelayCommand]
        private void Cancel(object obj)
        {
            ClearVerifyCode();
            IsShowVerifyDialog = false;
            CodeBorderColor = Colors.DarkGray;
            // Marks a short-term error so that GoNextFromRegistAsync reopens the dialog instead of
            // calling apply again.
            IsShorttermVerifyError = true;
            VerifyErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_PleaseEnterThePreviousAuthCode");
        }

        [RelayCommand]
        private async Task OpenChooseOptionScanVinAsync()
        {
            // Runs only when this view model is the current one, no shell navigation is in
            // progress, and it is not busy or already running.
            if (_isProcess || App.CurrentViewModel is not MotorcycleRegistrationViewModel ||
                OpenChooseOptionScanVinCommand.IsRunning || ((AppShell)Shell.Current).IsNavigating || IsBusy) return;
            // IsBusy stays true for the whole popup or barcode flow.
            IsBusy = true;
            // The choice of barcode or text scan is offered while the OCR function is on in the settings.
            if (UserSetting.IsOCRFunctionON)
                await NavigationCommunityPopupService.PushAsync<ScanOptionsPopupViewModel>(AutoEnterVinCodeCommand);
            else
                await OpenBarCodeIntroductionAsync();
            IsBusy = false;
        }

        /// <summary>
        /// Maps an apply error code to UI state. Setting IsCheckVinSuccess or IsCheckPhoneSuccess
        /// to false disables Go Next until that field is edited again.
        /// </summary>
        private async Task CheckErrorCodeAsync(ValidationResult vinError, ValidationResult phoneError,
            string? errorCode)
        {
            // Only E003 and E015 turn the error card back on.
            IsShowErrorCard = false;
            switch (errorCode)
            {
                case "E003":
                    IsShowErrorCard = true;
                    BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.NewWarrantyRegistration, null,
                        null);
                    // For locale "ID" this flags the VIN; for "VN" it opens photo registration
                    // with ApplyType "NEW". Any other locale only gets the card.
                    switch (Locale)
                    {
                        case "ID":

                            IsShowVerifyIconVinCode = true;
                            VinValidatorResult = vinError;
                            IsCheckVinSuccess = false;
                            // Shows the log consent message only when the user has not yet
                            // accepted log collection.
                            ShowLogConsentMessage = !UserSetting.IsAcceptedCollectLogs;
                            VinErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_Error_NoWarrantyInfo");
                            break;
                        case "VN":
                            await NavigationService.PushToPageAsync<PhotoRegistrationPage>(new PhotoRegistrationViewModelParams
                            {
                                VinCode = null,
                                ApplyType = "NEW"
                            }, false, true);
                            break;
                    }

                    break;
                case "E004":
                    // Flags the phone and marks the VIN as valid. The message includes
                    // _applyRegistrationModel.TelLastDigits.
                    IsShowVerifyIconVinCode = true;
                    IsShowVerifyIconPhone = true;
                    IsValidVinCode = true;
                    // Enables the update-owner path that passes the VIN in UpdateOwnerAsync.
                    IsShowErrorUpdatePhone = true;
                    PhoneValidatorResult = phoneError;
                    IsCheckPhoneSuccess = false;
                    PhoneErrorMessage = string.Format(I18nHelper.Get("MotorcycleRegistrationPage_HintPhone_ErrorVINCodeIncorrect"),
                        _applyRegistrationModel.TelLastDigits);
                    break;
                case "E008":
                    IsShowVerifyIconVinCode = true;
                    VinValidatorResult = vinError;
                    IsCheckVinSuccess = false;
                    VinErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ErrorAlreadyRegistered");
                    break;
                case "E009":
                    CommonErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ErrorRegistrationLater");
                    break;
                case "E012":
                    IsShowVerifyIconVinCode = true;
                    VinValidatorResult = vinError;
                    IsCheckVinSuccess = false;
                    VinErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_UnsupportedModelError");
                    break;
                case "E013":
                    IsShowVerifyIconVinCode = true;
                    IsShowVerifyIconPhone = true;
                    IsValidVinCode = true;
                    PhoneValidatorResult = phoneError;
                    IsCheckPhoneSuccess = false;
                    PhoneErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_UnsupportedPhoneError");
                    break;
                case "E014":
                    // "VN" flags the VIN as incorrect, "ID" shows the generic API error, and other
                    // locales set nothing.
                    switch (Locale)
                    {
                        case "ID":
                            CommonErrorMessage = I18nHelper.Get("Common_ApiError_Title");
                            break;
                        case "VN":
                            IsShowVerifyIconVinCode = true;
                            VinValidatorResult = vinError;
                            IsCheckVinSuccess = false;
                            VinErrorMessage =
                                I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ErrorVINCodeIncorrect");
                            break;
                    }

                    break;
                case "E015":
                    IsShowErrorCard = true;
                    IsShowVerifyIconVinCode = true;
                    VinValidatorResult = vinError;
                    IsCheckVinSuccess = false;
                    ShowLogConsentMessage = !UserSetting.IsAcceptedCollectLogs;
                    VinErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_MCNotExistError");
                    break;
                case "E016":
                    // "VN" shows the max-vehicles message, "ID" shows the generic error, and other
                    // locales set nothing.
                    switch (Locale)
                    {
                        case "VN":
                            CommonErrorMessage =
                                I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ErrorMaxVehiclesRegistered");
                            break;
                        case "ID":
                            CommonErrorMessage = I18nHelper.Get("Common_ApiError_Title");
                            break;
                    }

                    break;
                case "E017":
                    CommonErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_InputManyTimes");
                    break;
                case "E019":
                    // Same field handling as E004, but with the whitelist message and no
                    // update-owner flag.
                    IsShowVerifyIconVinCode = true;
                    IsShowVerifyIconPhone = true;
                    IsValidVinCode = true;
                    PhoneValidatorResult = phoneError;
                    IsCheckPhoneSuccess = false;
                    PhoneErrorMessage =
                        I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ErrorPhoneNumberNotRegisteredInWhiteList");
                    break;
                case "E101":
                    CommonErrorMessage =
                        I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ErrorMultipleRegistered");
                    break;
                // Any unlisted code shows the generic API error.
                default:
                    CommonErrorMessage = I18nHelper.Get("Common_ApiError_Title");
                    break;
            }
        }

        public void Receive(ChangeOcrFileNameMessage message)
        {
            // Updates on the main thread. A null message or value leaves the current file name
            // unchanged.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                if (message?.Value != null)
                {
                    _fileNameOCR = message.Value ?? String.Empty;
                }
            });
        }

        public void Receive(OcrVisionEndMessage message)
        {
            if (message!= null)
            {
                // Sets VinCode on the main thread, so OnVinCodeChanged and its bindings run there
                // too.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    VinCode = message?.Value;
                });
            }
        }

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // Starts receiving OCR messages. This must pair with the Unregister calls in
            // ViewIsRemovedAsync.
            WeakReferenceMessenger.Default.Register<ChangeOcrFileNameMessage>(this);
            WeakReferenceMessenger.Default.Register<OcrVisionEndMessage>(this);
        }
        
        public override async Task ViewIsAppearingAsync()
        {
            if (!Initialized)
            {
                // Before the first initialization, routes the shell back button through
                // BackButtonHandleCommand so an open dialog is closed first.
                Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior()
                {
                    Command = BackButtonHandleCommand
                });
            }
            
            await base.ViewIsAppearingAsync();
        }

        public override async Task ViewIsRemovedAsync()
        {
            await base.ViewIsRemovedAsync();
            // Stops receiving OCR messages after the page is removed.
            WeakReferenceMessenger.Default.Unregister<ChangeOcrFileNameMessage>(this);
            WeakReferenceMessenger.Default.Unregister<OcrVisionEndMessage>(this);
        }

        private void ClearVerifyCode()
        {
            VerifyCode = string.Empty;
        }

        [RelayCommand]
        private async Task ResendSMSAsync()
        {
            // Does nothing without internet or during maintenance.
            if (!await ErrorHelper.CheckInternetRequiredAsync()
                || ServiceUpdateHelper.IsUnderMaintenance)
                return;
            BusyManager.IncreaseRequest();
            ClearVerifyCode();
            // Reuses the RequestId from the apply call, with the "Vehicle" type, the typed phone
            // and the stored language.
            var resend = await DataService.ResendVerificationCodeAsync(_applyRegistrationModel.RequestId.Value,
                "Vehicle", Telephone, UserSetting.Get(StorageKey.Language));
            _verificationCodeResendModel = resend;
            if (_verificationCodeResendModel.IsSuccess)
            {
                BelbeRixHelper.Treasure(this, VinCode, null, "Event | Resend-Verification-Success",
                    null, null);
                VerifyResendMessage = I18nHelper.Get("MotorcycleRegistrationPage_Verification_ResendSMS_Success");
                VerifyErrorMessage = null;
            }
            else
            {
                BelbeRixHelper.Treasure(this, VinCode, null, "Event | Resend-Verification-Error",
                    null, _verificationCodeResendModel.Code);
                // E101 and E102 have their own messages. Every other failure code shows the
                // generic resend error.
                switch (_verificationCodeResendModel.Code)
                {
                    case "E101":
                        VerifyErrorMessage =
                            I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ErrorMultipleRegistered");
                        break;
                    case "E102":
                        VerifyErrorMessage =
                            I18nHelper.Get("MotorcycleRegistrationPage_InputInfor_ErrorCodeExpired");
                        break;
                    default:
                        VerifyErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_Verification_ResendSMS_Error");
                        break;
                }

                VerifyResendMessage = null;
            }

            // Resets the border and releases the busy counter on both the success and the failure
            // paths.
            CodeBorderColor = Colors.DarkGray;
            BusyManager.DecreaseRequest();
        }

        /// <summary>
        /// Exposes the scan option command under a second name.
        /// </summary>
        public IAsyncRelayCommand ChooseOptionScanCommonCommand => OpenChooseOptionScanVinCommand;
    }
}
