/*
 * Drives an emergency call popup. InitAsync copies an SOSCallParams object into private fields, so
 * it must run before the generated call command. When that command runs, it sends an HTML email
 * only if the internet check passes. It then dials a number and closes the popup. The email is
 * built from an embedded template chosen by the dealer flag and the language, with placeholders
 * filled from the dealer, the account, the vehicle and the device location.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using static CyneTec.Apis.Environment;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Dtos;
using CyneTec.Services;

namespace CyneTec.ViewModels
{
    
    public class SOSCallParams
    {
        public MotorcycleModel Motorcycle { get; set; }

        public DealerModel DealerModel { get; set; }

        public OwnersUpdateModelDto OwnersUpdateModel { get; set; }

        public bool IsSendMailToDealer { get; set; }
        public string PhoneNumber { get; set; }
    }
    
    public partial class SOSCallViewModel : BaseViewModel
    {
        private DealerModel _dealerModel;

        private MotorcycleModel _motorcycleModel;

        private OwnersUpdateModelDto _ownersUpdate;

        private bool _isSendMailToDealer;

        private string _phoneNumber;

        public SOSCallViewModel(IDataService dataService) : base(dataService, true, true, false, true)
        {
        }

        /// <summary>
        /// The toolkit generates a CallCommand from this method for binding.
        /// </summary>
        [RelayCommand]
        private async Task CallAsync()
        {
            // A failed connectivity check skips only the email, and the phone call still goes
            // ahead.
            if (await ErrorHelper.CheckInternetRequiredAsync())
            {
                await SendRequestEmailAsync();
            }
            // An explicit number takes precedence; otherwise the dealer's ContTel1 is used, which
            // throws if no dealer was supplied.
            if(!string.IsNullOrEmpty(_phoneNumber))
            {
                await PhoneHelper.CallAsync(_phoneNumber);
            }
            else
            {
                await PhoneHelper.CallAsync(_dealerModel.ContTel1);
            }
            NavigationCommunityPopupService.PopPopup();
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);
            // Any other initData leaves every field at its previous or default value.
            if (initData is SOSCallParams data)
            {
                _dealerModel = data.DealerModel;
                _motorcycleModel = data.Motorcycle;
                _isSendMailToDealer = data.IsSendMailToDealer;
                _ownersUpdate = data.OwnersUpdateModel;
                _phoneNumber = data.PhoneNumber;
            }
        }

        private async Task SendRequestEmailAsync()
        {
            string subject;
            // With locale "VN" and the dealer flag off, the subject is empty.
            if (UserSetting.Get(StorageKey.Locale).Equals("VN"))
            {
                subject = _isSendMailToDealer ? "SOSPage_SendMailToDealer_Subject_VN".Get() : string.Empty;
            }
            else
            {
                subject = _isSendMailToDealer ? "SOSPage_SendMailToDealer_Subject_ID".Get() : "SOSPage_SendEmailToYes24_Subject".Get();
            }
            var account = await DataService.GetGigyaAsync();  //ログインアカウント取得
            var location = await DeviceLocation.GetDeviceLocationAsync();
            // When no location is available, the map placeholder becomes an empty string.
            var googleLocationLink = location != null ? GoogleLocationLinkHelper.GetLink(location.Latitude, location.Longitude) : string.Empty;
            
            var lang = UserSetting.Language;
            
            // For example, language "en" with locale "VN" becomes "vi_en", which selects
            // SOSToDealer_vi_en.html when the dealer flag is set.
            if (lang.Equals("en"))
            {
                if (UserSetting.Get(StorageKey.Locale).Equals("VN"))
                {
                    lang = "vi_en";
                }
                else
                {
                    lang = "id_en";
                }
            }
            
            var body = _isSendMailToDealer ? EmbeddedResourceHelper.Load($"CyneTec.Resources.SOSToDealer_{lang}.html") :
                EmbeddedResourceHelper.Load($"CyneTec.Resources.SOSToYES24_{lang}.html");
            // A null replacement value, such as a missing dealer name, removes the placeholder
            // from the text.
            body = body.Replace("@@Dealer_Name@@", _dealerModel?.Name);
            body = body.Replace("@@Send_Time@@", DateTime.Now.GetDateAndTimeWithHourMinute());
            body = body.Replace("@@Customer_Name@@", account?.GigyaName);
            body = body.Replace("@@Email@@", account?.Email);
            body = body.Replace("@@Phone@@", account?.Phone);
            // The owner update data takes precedence over the motorcycle for the VIN and model
            // name.
            if(_ownersUpdate != null)
            {
                body = body.Replace("@@VIN_No@@",_ownersUpdate?.VinHin);
                body = body.Replace("@@Model_Name@@",_ownersUpdate?.Model?.ModelName);
            }
            else
            {
                body = body.Replace("@@VIN_No@@",_motorcycleModel?.Vin);
                body = body.Replace("@@Model_Name@@",_motorcycleModel?.Model?.ModelName);
            }
            body = body.Replace("@@Google_Map_URL@@", googleLocationLink);
            // The only recipient is the dealer's ContMail1 in both branches, so it is null when no
            // dealer was supplied.
            var emails = new[] { _dealerModel?.ContMail1 };
            await DataService.SendMailAsync(subject, body, EmailAddresses.SenderEmailAddress, emails);
        }
    }
}
