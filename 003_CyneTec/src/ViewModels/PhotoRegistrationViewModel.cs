/*
 * Registers a bike from a photo of its papers and confirms the registration with an SMS code.
 * InitAsync takes the VIN and apply type from the page parameters, and prefills the phone and mail
 * from the stored account. SubmitAsync checks the four fields, then maintenance and connection. It
 * hands the photo to EncryptImageAsync under a new request number, applies with the returned image
 * URL, and on success opens the code input. VerifyAsync sends the six-character code with the
 * request id kept from that application, so it works only after a successful submit. On success it
 * opens the thank-you page.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using FluentValidation.Results;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.Views.Controls.Forms;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// Registration of a bike by a photo of its papers: the owner gives the VIN, a phone number, a
/// mail address and the photo, then confirms with the code sent by SMS.
/// </summary>
public partial class PhotoRegistrationViewModel : BaseViewModel, IFormContainer
{
    /// <summary>
    /// One validator per field. Validate runs all four against this view model and merges their
    /// errors.
    /// </summary>
    private readonly PhotoRegistrationValidatorOnlyVin _vinValidator = new();
    private readonly PhotoRegistrationValidatorOnlyPhoneNumber _phoneValidator = new();
    private readonly PhotoRegistrationValidatorOnlyEmail _emailValidator = new();
    private readonly PhotoRegistrationValidatorOnlyImage _imageValidator = new();

    /// <summary>
    /// Falls back to "NEW" in InitAsync. It is sent with the application and passed on to the
    /// thank-you page.
    /// </summary>
    private string _applyType;
    /// <summary>
    /// Set anew by every submit. The same value tags the image and the application, and is handed
    /// to the thank-you page.
    /// </summary>
    private string _requestNo;
    /// <summary>
    /// Comes from the application's response and is what VerifyAsync sends. It stays null until an
    /// application succeeds.
    /// </summary>
    private int? _requestId;
    /// <summary>
    /// The applicant's name and phone are taken from here, apart from OwnerTel, which the user may
    /// edit.
    /// </summary>
    private GigyaAccount _account;

    [ObservableProperty] private string _vincode;
    [ObservableProperty] private string _ownerTel;
    [ObservableProperty] private string _ownerEmail;
    [ObservableProperty] private string _frontImage;
    [ObservableProperty] private string _verifyCode;
    [ObservableProperty] private string _verifyErrorMessage;
    [ObservableProperty] private bool _isShowVerifyInput;
    [ObservableProperty] private bool _isShowImageEnd = true;
    [ObservableProperty] private ValidationResult _validatorResult;

    public PhotoRegistrationViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        var parameters = initData as PhotoRegistrationViewModelParams;
        Vincode = parameters?.VinCode;
        // Missing parameters, or parameters without a type, give "NEW".
        _applyType = parameters?.ApplyType ?? "NEW";
        _account = await DataService.GetGigyaAsync();
        // With no account, both fields stay null for the user to fill in.
        OwnerTel = _account?.Phone;
        OwnerEmail = _account?.Email;
    }

    [RelayCommand]
    private async Task TakePhotoAsync()
    {
        if (await this.AllowTakePhotoAsync())
        {
            // The name is timestamped to the second. A null result, when no photo was taken, keeps
            // the earlier photo.
            FrontImage = await $"registration_{DateTime.Now:yyyyMMddHHmmss}.png".CancelableTakePhotoAsync() ?? FrontImage;
        }
    }

    [RelayCommand]
    private async Task ChoosePhotoAsync()
    {
        if (await this.AllowChoosePhotoAsync())
        {
            FrontImage = await $"registration_{DateTime.Now:yyyyMMddHHmmss}.png".CancelablePickPhotoAsync() ?? FrontImage;
        }
    }

    /// <summary>
    /// All four checks run so that every wrong field shows its message at once.
    /// </summary>
    public bool Validate()
    {
        // SelectMany flattens the four results. For example, a bad VIN and no image give one
        // result with two failures; no failures give a valid result.
        var failures = new[]
        {
            _vinValidator.Validate(this), _phoneValidator.Validate(this),
            _emailValidator.Validate(this), _imageValidator.Validate(this)
        }.SelectMany(r => r.Errors);
        ValidatorResult = new ValidationResult(failures);
        return ValidatorResult.IsValid;
    }

    [RelayCommand]
    private async Task SubmitAsync()
    {
        // Validation runs first, so field errors show even offline. The || skips the maintenance
        // check when a field is wrong.
        if (!Validate() || !await this.IsMaintenanceAndInternetReadyAsync())
        {
            return;
        }

        await WithBusyAsync(async () =>
        {
            // "N" gives 32 hex digits without hyphens.
            _requestNo = Guid.NewGuid().ToString("N");
            var image = await DataService.EncryptImageAsync(FrontImage, _requestNo);
            if (image?.IsSuccess != true)
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
                return;
            }

            // Both the account's phone and the entered owner phone, with spaces removed, are sent.
            var apply = await DataService.ApplyWarrantyAsync(_requestNo, _account?.GigyaName, _account?.Phone,
                OwnerTel?.RemoveSpaces(), Vincode, OwnerEmail, _applyType, image.ImageUrl);
            if (apply?.IsSuccess != true)
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
                return;
            }

            // Any code and error left from an earlier attempt are cleared before the input opens.
            _requestId = apply.RequestId;
            VerifyCode = string.Empty;
            VerifyErrorMessage = null;
            IsShowVerifyInput = true;
        });
    }

    [RelayCommand]
    private async Task VerifyAsync()
    {
        // Only the length is checked: exactly six characters, whatever they are.
        if (string.IsNullOrEmpty(VerifyCode) || VerifyCode.Length != 6)
        {
            VerifyErrorMessage = I18nHelper.Get("MotorcycleRegistrationPage_ErrorMessage_FillVerifyCode");
            return;
        }

        var result = await DataService.VerifyWarrantyAsync(_requestId?.ToString(), VerifyCode);
        if (result?.IsSuccess != true)
        {
            VerifyCode = string.Empty;
            // Only code "E004" gets its own message. Any other failure, including a null result,
            // shows the generic API error and clears the code.
            VerifyErrorMessage = I18nHelper.Get(result?.Code == "E004"
                ? "MotorcycleRegistrationPage_ErrorMessage_VerifyMotor"
                : "Common_ApiError_Title");
            return;
        }

        // The input is closed before leaving, so it is not showing when the user comes back.
        IsShowVerifyInput = false;
        await NavigationService.PushToPageAsync<ThankYouPage>(new UpdateOwnerInfo
        {
            Vincode = Vincode,
            Name = _account?.GigyaName,
            TelNo = OwnerTel,
            RequestNo = _requestNo,
            Email = OwnerEmail,
            ApplyType = _applyType,
            AttachImage = FrontImage
        });
    }

    [RelayCommand]
    private void Cancel()
    {
        // The request number and id are kept, but the next submit replaces both.
        IsShowVerifyInput = false;
        VerifyCode = string.Empty;
    }
}
