/*
 * Shows the confirmation step after a contact inquiry and can email the user a copy of it.
 * InitAsync receives the inquiry details and sets the description and email flags the view binds
 * to. SendEmailForUserAsync picks an HTML template by language, fills it with the inquiry fields
 * and sends it with the optional attachment. Failed sends ask the user whether to retry, and the
 * success alert appears only once a send goes through. MoveAsync returns to the root page.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using FluentValidation;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Helpers.Foundations;
using CyneTec.Services;

namespace CyneTec.ViewModels;

using Environment = Apis.Environment;

public partial class ThankForContactViewModel : BaseViewModel, IPopToRootOnBackDevicePressed
{
    /// <summary>
    /// This is set from initData in InitAsync, and the email methods read every field from it.
    /// </summary>
    private CallCenterInquiryViewModel.ContactOwnerInfo _ownerInfo;

    [ObservableProperty]
    public bool _hasUserEmail;
    [ObservableProperty]
    private string _description;
    [ObservableProperty]
    private bool _isShowDescription;
    
    public ThankForContactViewModel(IDataService dataService)
        : base(dataService, true, true, true, true)
    { }

    [RelayCommand]
    private async Task MoveAsync()
    {
        await NavigationService.PopToRootAsync(true);
    }

    [RelayCommand]
    private async Task SendEmailForUserAsync()
    {
        // The event is logged before sending, whatever the outcome.
        BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.SendCopyMailEvent);
        if (await SendEmailForCustomerAsync())
        {
            await AlertHelper.ShowInformationAlertAsync(new AlertConfigure
            {
                Title = I18nHelper.Get("Common_SendEmailSuccessDialog_Title"),
                Message = I18nHelper.Get("Common_SendEmailSuccessDialog_Message")
            });
        }
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // This cast throws InvalidCastException if initData is any other type.
        _ownerInfo = (CallCenterInquiryViewModel.ContactOwnerInfo)initData;
        Description = _ownerInfo.Description;
        IsShowDescription = _ownerInfo.IsShowDescription;
        // This is true only when the email is neither null nor empty.
        HasUserEmail = !string.IsNullOrEmpty(_ownerInfo?.Email);
    }
    
    private async Task<bool> SendEmailForCustomerAsync()
    {
        var language = UserSetting.Language;
        // Only "en" is remapped. For example, "en" with locale "VN" gives "vi_en", "en" with any
        // other locale gives "id_en", and a language such as "vi" stays unchanged.
        if (language.Equals("en"))
        {
            if (UserSetting.Get(StorageKey.Locale).Equals("VN")) //vietnam-en
            {
                language = "vi_en";
            }
            else
            {
                language = "id_en"; //indonesia-en
            }
        }

        // For example, language "vi_en" loads
        // CyneTec.Resources.Q&ACustomerEmailTemplate_vi_en.html.
        string content = EmbeddedResourceHelper.Load($"CyneTec.Resources.Q&ACustomerEmailTemplate_{language}.html");
        // string.Replace swaps every occurrence of each placeholder in the template.
        content = content.Replace("@@@Customer_Name@@@", _ownerInfo.GigyaName);
        content = content.Replace("@@@Inquiry_No@@@", _ownerInfo.InquiryNo);
        content = content.Replace("@@@Email_Address@@@", _ownerInfo.Email);
        content = content.Replace("@@@Phone_Number@@@", _ownerInfo.Phone);
        content = content.Replace("@@@Comment@@@", _ownerInfo.Comment);

        // The loop repeats the send until it succeeds or the user declines the resend prompt, so
        // the method returns true only after a successful send.
        while (true)
        {
            // The recipient is lowercased, and the attachment array is passed only when an
            // attachment exists; otherwise null is sent.
            if (await DataService.SendAttachmentMailAsync(I18nHelper.Get("ThankForContactPage_EmailTemplateForCustomer_Subject"), content, Environment.EmailAddresses.SenderEmailAddress, new[] {_ownerInfo.Email.ToLower()}, _ownerInfo.Attachment != null ? new[]{_ownerInfo.Attachment} : null))
            {
                break;
            }

            var alertConfig = new AlertConfigure
            {
                Title = I18nHelper.Get("Common_ResendEmailDialog_Title"),
                Message = string.Format(I18nHelper.Get("Common_ResendEmailDialog_Message"), I18nHelper.Get("CallCenterInquiryPage_ResendEmailDialog_ToSender")),
                OK = I18nHelper.Get("Common_ResendEmailDialog_Resend"),
            };

            // Declining returns false, so the caller skips the success alert.
            if (!await AlertHelper.ShowConfirmationAlertAsync(alertConfig))
            {
                return false;
            }
        }

        return true;
    }
}
