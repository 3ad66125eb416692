/*
 * Runs the call-centre contact form from opening to sending. InitAsync fills name, mail and phone
 * from the stored account, locks the mail and phone fields the account already has, can pre-write
 * the comment from a help-page subject, and loads the other contact channels. AddPhotoAsync and
 * RemoveImage keep the photo's file path and its preview in step. SendInquiryAsync validates the
 * view model itself, checks maintenance and connectivity, mails the call centre with the optional
 * photo, and only on success opens the thank-you page with a ContactOwnerInfo built from the same
 * values.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using FluentValidation.Results;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.Views.Controls.Forms;
using CyneTec.Views.Pages;
using static CyneTec.Helpers.Constant;

namespace CyneTec.ViewModels;

using Environment = Apis.Environment;

/// <summary>
/// The contact form to the call centre: name, mail, phone, comment and one photo. A valid form
/// is mailed to the call centre and the thank-you page opens with what was sent.
/// </summary>
public partial class CallCenterInquiryViewModel : BaseViewModel, IFormContainer, IContactCenterInfo
{
    /// <summary>
    /// What the thank-you page needs to send the owner a copy.
    /// </summary>
    public class ContactOwnerInfo
    {
        public string GigyaName { get; set; }
        public string InquiryNo { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Comment { get; set; }
        public string Attachment { get; set; }
        public string Description { get; set; }
        public bool IsShowDescription { get; set; }
    }

    /// <summary>
    /// Validates this view model's own properties. The result is stored in ValidatorResult so the
    /// form can show each error.
    /// </summary>
    private readonly CallCenterInquiryValidator _validator = new();
    /// <summary>
    /// The mail needs a file path, not the ImageSource preview, so the path is kept here. It is set
    /// and cleared together with AttachedImage.
    /// </summary>
    private string _attachedImagePath;

    [ObservableProperty] private string _name;
    [ObservableProperty] private string _email;
    [ObservableProperty] private string _phone;
    [ObservableProperty] private string _comment;
    /// <summary>
    /// Both fields start editable until InitAsync has read the account.
    /// </summary>
    [ObservableProperty] private bool _isEmailEnabled = true;
    [ObservableProperty] private bool _isPhoneEnabled = true;
    [ObservableProperty] private ValidationResult _validatorResult;
    [ObservableProperty] private IEnumerable<ContactCenterInfo> _contactCenterInfo;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsPhotoPicked))]
    private ImageSource _attachedImage;

    /// <summary>
    /// Refreshed through NotifyPropertyChangedFor whenever AttachedImage changes.
    /// </summary>
    public bool IsPhotoPicked => AttachedImage != null;

    public CallCenterInquiryViewModel(IDataService dataService) : base(dataService, true, true, true, true)
    {
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // A question from the help page opens the form with its subject already written.
        if (initData is SelectMessageComment comment)
        {
            Comment = I18nHelper.Get($"CallCenterInquiryPage_Comment_{comment}");
        }

        var account = await DataService.GetGigyaAsync();
        // When there is no account, all three values stay null, so both fields remain editable.
        Name = account?.GigyaName;
        Email = account?.Email;
        Phone = account?.Phone;
        // Mail and phone known from the account are not edited here.
        IsEmailEnabled = string.IsNullOrEmpty(Email);
        IsPhoneEnabled = string.IsNullOrEmpty(Phone);
        // The call centre's other channels (hotline, chat…) shown under the form.
        ContactCenterInfo = (await DataService.GetFAQAsync())?.ContactCenterInfo;
    }

    [RelayCommand]
    private async Task ContactCenterAsync(object obj)
    {
        // The command parameter is the tapped channel. Its Type names the event and is passed with
        // Value to ExecuteBrowserAsync.
        var channel = (ContactCenterInfo)obj;
        BelbeRixHelper.Treasure(this, string.Format(BelbeRixScreenId.ContactCenterEvent, channel.Type));
        await DataService.ExecuteBrowserAsync(channel.Value, channel.Type);
    }

    [RelayCommand]
    private async Task AddPhotoAsync()
    {
        if (!await this.AllowChoosePhotoAsync())
        {
            return;
        }

        // The picked photo is saved under a name stamped to the second. A cancelled pick returns
        // an empty path, which leaves any earlier photo in place.
        var path = await $"inquiry_{DateTime.Now:yyyyMMddHHmmss}.png".CancelablePickPhotoAsync();
        if (!string.IsNullOrEmpty(path))
        {
            _attachedImagePath = path;
            AttachedImage = ImageSource.FromFile(path);
        }
    }

    [RelayCommand]
    private void RemoveImage()
    {
        _attachedImagePath = null;
        AttachedImage = null;
    }

    [RelayCommand]
    private async Task SendInquiryAsync()
    {
        // Validation runs before the maintenance and connectivity check, so an invalid form never
        // reaches the network.
        ValidatorResult = _validator.Validate(this);
        if (!ValidatorResult.IsValid || !await this.IsMaintenanceAndInternetReadyAsync())
        {
            return;
        }

        await WithBusyAsync(async () =>
        {
            // The inquiry number may be null. In that case the thank-you page hides its
            // description, because IsShowDescription is false.
            var inquiry = await DataService.GetMailInquiryAsync();
            var account = await DataService.GetGigyaAsync();
            var info = new ContactOwnerInfo
            {
                GigyaName = Name,
                InquiryNo = inquiry?.InquiryNo,
                Email = Email,
                Phone = Phone,
                Comment = Comment,
                Attachment = _attachedImagePath,
                // The inquiry number, for the owner to quote.
                Description = inquiry?.InquiryNo,
                IsShowDescription = !string.IsNullOrEmpty(inquiry?.InquiryNo)
            };
            // The lines are joined into HTML, for example "Inquiry No: 12<br/>UID: …<br/>Name: …".
            // The account is read only to supply the UID.
            var body = string.Join("<br/>", $"Inquiry No: {info.InquiryNo}", $"UID: {account?.UID}", $"Name: {Name}",
                $"Email: {Email}", $"Phone: {Phone}", $"Comment: {Comment}");
            // A null attachment list is passed when no photo is picked.
            var sent = await DataService.SendAttachmentMailAsync(I18nHelper.Get("Help_ContactUs_Title"), body,
                Environment.EmailAddresses.SenderEmailAddress, new[] { Environment.EmailAddresses.ReceiverEmailAddress },
                _attachedImagePath != null ? new[] { _attachedImagePath } : null);
            // On failure the form keeps its entries, so the owner can try again.
            if (!sent)
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
                return;
            }

            BelbeRixHelper.Treasure(this, null, null, "Event | Send-Inquiry");
            await NavigationService.PushToPageAsync<ThankForContactPage>(info);
        });
    }
}
