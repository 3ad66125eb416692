/*
 * Shows the thank-you step after an owner update or a new warranty registration, and can email the
 * user a copy. InitAsync stores the submitted UpdateOwnerInfo, its image path and apply type, and
 * LoadDataAsync then decides from it whether an email address is available. The send command logs
 * an event and fetches the account for its UID. It then builds a template name and subject from
 * locale and apply type, fills the placeholders and sends. Failed sends prompt the user to retry,
 * and MoveAsync returns to the root page.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Helpers.Foundations;
using CyneTec.Services;

namespace CyneTec.ViewModels;

using Environment = Apis.Environment;

public partial class ThankYouViewModel : BaseViewModel, IPopToRootOnBackDevicePressed
{
    public GigyaAccount Account { get => account; private set => this.SetProperty(ref account, value); }
    
    private UpdateOwnerInfo _ownerInfo;
    /// <summary>
    /// This is copied from AttachImage in InitAsync and sent as the only attachment when it is not
    /// null.
    /// </summary>
    private string _imagePath;
    
    [ObservableProperty]
    private bool _hasUserEmail;

    private GigyaAccount account;

    [ObservableProperty]
    private string _applyType;

    public ThankYouViewModel(IDataService dataService)
        : base(dataService, true, false, true, true)
    {
        
    }

    [RelayCommand]
    private async Task MoveAsync()
    {
        await NavigationService.PopToRootAsync(true);
    }

    [RelayCommand]
    private async Task SendMailAsync()
    {
        BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.SendCopyMailEvent);
        // The account is fetched on every send, and only its UID goes into the email.
        GigyaAccount gigyaAccount = await DataService.GetGigyaAsync();

        string fileName = string.Empty;
        string subject = string.Empty;

        // Only "ID" and "VN" are handled. Any other locale leaves both strings empty, so the
        // template name becomes just the language and the subject is empty.
        switch (UserSetting.Get(StorageKey.Locale))
        {
            case "ID":
                fileName = $"ThankYouEmailTemplate_";
                subject = I18nHelper.Get("ThankYouPage_EmailOwnerUpdateToCustomer_Subject");
                break;
            case "VN":
                // The comparison is ordinal and case-sensitive. Exactly "UPDATE" picks the
                // owner-update template and subject, and any other value picks the new warranty
                // registration ones.
                bool isOwnerUpdateFromNewWarranty = ApplyType.Equals("UPDATE");
                fileName = !isOwnerUpdateFromNewWarranty ? $"VietnamNewWrtRegThankYouEmailTemplate_" : $"VietnamOwnUpThankYouEmailTemplate_";
                subject = ApplyType.Equals("UPDATE") ? I18nHelper.Get("ThankYouPage_EmailOwnerUpdateToCustomer_Subject") : I18nHelper.Get("ThankYouPage_EmailNewWarrantyRegistrationToCustomer_Subject");
                break;
        }

        // Example: locale VN, ApplyType "UPDATE", language "vi" gives
        // CyneTec.Resources.VietnamOwnUpThankYouEmailTemplate_vi.html.
        string content = EmbeddedResourceHelper.Load($"CyneTec.Resources.{fileName}{UserSetting.Language}.html");

        // Each placeholder is filled from the submitted owner info. The request id falls back to
        // an empty string when the owner info is null.
        content = content.Replace("@@@Customer_Name@@@", _ownerInfo.Name);
        content = content.Replace("@@@request_id@@@", _ownerInfo != null ? _ownerInfo.RequestNo : string.Empty);
        content = content.Replace("@@@GIGYA_ID@@@", gigyaAccount.UID);
        content = content.Replace("@@@Telephone number@@@", _ownerInfo.TelNo);
        content = content.Replace("@@@email address@@@", _ownerInfo.Email);
        content = content.Replace("@@@VIN@@@", _ownerInfo.Vincode);
        
        // The last argument is the text inserted into the resend dialog message when a send fails.
        if (await SendMailAsync(subject, content, Environment.EmailAddresses.SenderEmailAddress, _ownerInfo.Email.ToLower(), I18nHelper.Get("CallCenterInquiryPage_ResendEmailDialog_ToSender")))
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
        _ownerInfo = (UpdateOwnerInfo)initData;
        _imagePath = _ownerInfo.AttachImage;
        ApplyType = _ownerInfo.ApplyType;
    }

    /// <summary>
    /// This reads _ownerInfo from InitAsync. A null owner info or an empty email gives false, which
    /// means the send option is unavailable.
    /// </summary>
    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        HasUserEmail = !string.IsNullOrEmpty(_ownerInfo?.Email);
    }
    
    /// <summary>
    /// Locale "VN" selects the VN text, and every other locale gets the ID text.
    /// </summary>
    public string MotorcycleRegistration_ThankYouPage_Workingday
    {
        get
        {
            if (UserSetting.Get(StorageKey.Locale).Equals("VN"))
            {
                return I18nHelper.Get("MotorcycleRegistration_ThankYouPage_Workingday_VN");
            }
            else
            {
                return I18nHelper.Get("MotorcycleRegistration_ThankYouPage_Workingday_ID");
            }
        }
    }

    /// <summary>
    /// The send is retried until it succeeds or the user declines the resend prompt. The method
    /// returns true only on success.
    /// </summary>
    private async Task<bool> SendMailAsync(string subject, string content, string fromAddress, string toAddress, string targetMail)
    {
        while (true)
        {
            // The attachment array holds _imagePath when it is set; otherwise null is passed.
            if (await DataService.SendAttachmentMailAsync(subject, content, fromAddress, new[] {toAddress}, _imagePath != null ? new[]{_imagePath} : null))
            {
                break;
            }

            var alertConfig = new AlertConfigure
            {
                Title = I18nHelper.Get("Common_ResendEmailDialog_Title"),
                Message = string.Format(I18nHelper.Get("Common_ResendEmailDialog_Message"), targetMail),
                OK = I18nHelper.Get("Common_ResendEmailDialog_Resend"),
            };

            if (!await AlertHelper.ShowConfirmationAlertAsync(alertConfig))
            {
                return false;
            }
        }

        return true;
    }
}
