/*
 * Drives a screen where the user confirms using a coupon at a dealer. InitAsync stores the
 * navigation data and, on iOS, offsets the bottom padding by the safe area. UseCouponAsync asks
 * for confirmation and emails the dealer through SendEmailToDealerAsync. It then logs the use
 * through the data service and either moves to UsedCouponPage or maps the returned error code to a
 * localized message. On a no-internet, SSL handshake or internal server exception it judges the
 * coupon from cached motorcycle data, either recording it as pending or removing the queued call.
 * CancelAsync returns to the bike detail page that matches the locale.
 */
using AutoMapper;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using System;
using System.Linq;
using System.Threading.Tasks;
using static CyneTec.Apis.Environment;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages;
using CyneTec.Views.Pages.BikeDetails;

namespace CyneTec.ViewModels;

public partial class UsingCouponViewModel : BaseViewModel
{
    /// <summary>
    /// Shown on the page; set to null before each forward navigation, otherwise filled from an API
    /// code or from the cached-data checks.
    /// </summary>
    [ObservableProperty]
    private string _commonErrorMessage;
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(_dealer))]
    private UsingCouponData _usingCouponData;

    /// <summary>
    /// Read from the current data on every access, so it throws if UsingCouponData is null, which
    /// happens when InitAsync received an object of another type.
    /// </summary>
    private DealerModel _dealer => UsingCouponData.Dealer;

    private FscLogApplyModel _fscLogApply;

    /// <summary>
    /// Example: a device width of 400 gives 400 * 8 / 10 - 32 = 288.
    /// </summary>
    public double WidthBorder => Constant.WidthOfDevice * 8 / 10 - 32;
    /// <summary>
    /// Stays zero except on iOS with a positive bottom safe area, where InitAsync sets it.
    /// </summary>
    [ObservableProperty]
    private Thickness _contentPadding = new Thickness(0, 0, 0, 0);

    public UsingCouponViewModel(IDataService dataService) : base(dataService, true, isHideTabBarWhenAppearing: true)
    {
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        // Locale "ID" pops back to the ID bike detail page; every other locale pops back to the VN
        // page.
        if (this.Locale == "ID")
        {
            await NavigationService.PopToPageInStackAsync(typeof(BikeDetailIDPage));
        }
        else
        {
            await NavigationService.PopToPageInStackAsync(typeof(BikeDetailVNPage));
        }
    }

    [RelayCommand]
    private async Task UseCouponAsync()
    {
        if (await AlertHelper.ShowConfirmationAlertAsync(I18nHelper.Get("UsingCouponPage_Alert_ConfirmMessage")))
        {
            // Paired with DecreaseRequest after the try/catch, so the busy state spans the email,
            // the log call and the cached-data fallback.
            BusyManager.IncreaseRequest();
            try
            {
                #region Gửi mail cho Dealer
                // The log call runs only when the email step returns true; false means the user
                // declined to resend, and the page stays as it is.
                if (await SendEmailToDealerAsync())
                {
                    #region Gọi api logApply
                    // Sends the VIN, the coupon level, the dealer id and the current time
                    // formatted by GetDateTime.
                    _fscLogApply = await DataService.FscLogApplyAsync(UsingCouponData.Vin, UsingCouponData.Fsc.LevelNum.Value, _dealer.Id, DateTime.Now.GetDateTime());
                    // A null result leaves the message unchanged and does not navigate.
                    if (_fscLogApply != null)
                    {
                        if (_fscLogApply.Status == ApiStatus.Success)
                        {
                            CommonErrorMessage = null;
                            var usedCouponData = new UsedCouponData()
                            {
                                Vin = UsingCouponData.Vin,
                                LevelNum = UsingCouponData.Fsc.LevelNum.Value,
                                Dealer = _dealer
                            };
                            await NavigationService.PushToPageAsync<UsedCouponPage>(usedCouponData);
                        }
                        else
                        {
                            // E006 and E007 both map to the dealer-not-found message; any unlisted
                            // code gets the generic API error text.
                            switch (_fscLogApply.Code)
                            {
                                case "E003":
                                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorFscNotExist");
                                    break;
                                case "E004":
                                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorFscUsing");
                                    break;
                                case "E006":
                                case "E007":
                                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorDealerNotExist");
                                    break;
                                case "E008":
                                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorFscExpired");
                                    break;
                                default:
                                    CommonErrorMessage = I18nHelper.Get("Common_ApiError_Title");
                                    break;
                            }
                        }
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception ex) when (ex is NoInternetException || ex is SSLHandshakeException || ex is InternalServerException)
            {
                // Example: VIN "ABC" and level 2 give "ABC.2". Prefixed with the model type name,
                // the same key identifies the queued pending log call.
                string pendingKeyId = $"{UsingCouponData.Vin}.{UsingCouponData.Fsc.LevelNum.Value}";
                var motorcycleList = await DataService.GetMotorcycleAsync();
                var motorcycle = motorcycleList.FirstOrDefault(x => x.Vin == UsingCouponData.Vin);
                // Finds the coupon with the same level number among the cached motorcycle's
                // coupons.
                var fsc = motorcycle.Fsc.FirstOrDefault(x => x.LevelNum == UsingCouponData.Fsc.LevelNum);
                // The dealer counts as valid when present and either has no expiry or expires
                // strictly after today, so a dealer expiring today is rejected.
                var validDealer = _dealer is not null && (_dealer.ExpireDateExact == null || _dealer.ExpireDateExact?.Date > DateTime.Now.Date);
                // Rules are checked in a fixed order: missing coupon, applying, expired, used,
                // then dealer. The first failure picks the message, and both ApplyFlg and UsedFlg
                // give the "in use" text.
                if (fsc == null)
                {
                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorFscNotExist");
                }
                else if (fsc.ApplyFlg)
                {
                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorFscUsing");
                }
                else if (fsc.ExpiredFlg)
                {
                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorFscExpired");
                }
                else if (fsc.UsedFlg)
                {
                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorFscUsing");
                }
                else if (!validDealer)
                {
                    CommonErrorMessage = I18nHelper.Get("UsingCouponPage_ApiLogApply_ErrorDealerNotExist");
                }
                else
                {
                    CommonErrorMessage = null;
                    var usedCouponData = new UsedCouponData()
                    {
                        Vin = UsingCouponData.Vin,
                        LevelNum = UsingCouponData.Fsc.LevelNum.Value,
                        Dealer = _dealer
                    };
                    // Stores the key in user settings before navigating, standing in for the
                    // successful log call that could not be made.
                    UserSetting.AddCoupon(pendingKeyId);
                    await NavigationService.PushToPageAsync<UsedCouponPage>(usedCouponData);
                }
                // A message set above means the offline use was rejected, so the queued pending
                // call with the matching key is removed.
                if (!string.IsNullOrEmpty(CommonErrorMessage))
                {
                    await DataService.RemovePendingApiAsync(nameof(FscLogApplyModel) + pendingKeyId);
                }
            }
            BusyManager.DecreaseRequest();
        }
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // The as cast leaves UsingCouponData null when initData is of another type.
        UsingCouponData = initData as UsingCouponData;
        if (DeviceInfo.Current.Platform == DevicePlatform.iOS)
        {
            // A negative bottom padding lets content extend into the safe area; for example, a
            // safe area of 34 gives a bottom padding of -34.
            var safeAreaBottom = ServiceHelper.GetService<IDeviceService>().GetSafeAreaBottom();
            if (safeAreaBottom > 0)
            {
                ContentPadding = new Thickness(0, 0, 0, -safeAreaBottom);
            }
        }

    }

    #region Private
    private async Task<bool> SendEmailToDealerAsync()
    {
        // With no internet or no dealer mail address, the email is skipped and reported as
        // success, so the log call still runs.
        if (Connectivity.NetworkAccess == NetworkAccess.Internet && !string.IsNullOrEmpty(_dealer.ContMail1))
        {
            var accountData = await DataService.GetGigyaAsync();
            var motorcycle = await DataService.GetMotorcycleItemAsync(UsingCouponData.Vin);
            // The template is picked by UserSetting.Language, and each @@@…@@@ placeholder below
            // is replaced with a plain string value.
            var content = EmbeddedResourceHelper.Load($"CyneTec.Resources.UsingFSCCustomerToDealerEmail_{UserSetting.Language}.html");
            content = content.Replace("@@@customer_name@@@", accountData.GigyaName);
            content = content.Replace("@@@customer_email@@@", accountData.Email);
            content = content.Replace("@@@customer_phone@@@", accountData.Phone);
            content = content.Replace("@@@vin@@@", motorcycle.Vin);
            content = content.Replace("@@@engine_no@@@", motorcycle.EngineNo);
            content = content.Replace("@@@model_name@@@", motorcycle.Model.ModelName);
            // The level is shown with a leading "#"; for example, level 3 becomes "#3".
            content = content.Replace("@@@level_num@@@", "#" + UsingCouponData.Fsc.LevelNum.Value.ToString());
            content = content.Replace("@@@service_date@@@", DateTime.Now.GetDate());
            content = content.Replace("@@@dealer_name@@@", _dealer.Name);
            content = content.Replace("@@@dealer_code@@@", _dealer.Id);
            content = content.Replace("@@@address@@@", _dealer.Address);
            content = content.Replace("@@@dealer_phone@@@", _dealer.ContTel1);
            content = content.Replace("@@@dealer_email@@@", _dealer.ContMail1);
            // Sending repeats for as long as SendMailAsync returns false, and the user is asked
            // before each new attempt.
            while (!await DataService.SendMailAsync(I18nHelper.Get("UsingCouponPage_EmailCustomerToDealer_Subject"), content, EmailAddresses.SenderEmailAddress, new string[] { _dealer.ContMail1 }))
            {
                bool confirmResult = await AlertHelper.ShowConfirmationAlertAsync(new AlertConfigure()
                {
                    Title = I18nHelper.Get("Common_ResendEmailDialog_Title"),
                    Message = I18nHelper.Get("UsingCouponPage_ResendEmailDialog_Message"),
                    OK = I18nHelper.Get("Common_ResendEmailDialog_Resend")
                });
                // Declining returns false, which makes UseCouponAsync skip the log call.
                if (!confirmResult)
                {
                    return false;
                }
            }
        }
        return true;
    }
    #endregion
}
