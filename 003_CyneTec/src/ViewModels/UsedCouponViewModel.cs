/*
 * Shows a used service coupon as a QR code that, when scanned, opens a prefilled email describing
 * that coupon. InitAsync stores the UsedCouponData passed on navigation, sets the network flags
 * and an iOS bottom padding; InitializeAsync then reads that data, so it depends on InitAsync
 * having run first. It resolves the coupon, fills a language-specific HTML template, wraps it in
 * an email scheme string and renders it as an image. CloseAsync, also used for the back button,
 * pops back to the bike detail page matching the locale.
 */
using System.CodeDom.Compiler;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using static CyneTec.Apis.Environment;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages.BikeDetails;
using CyneTec.Views.Themes;

namespace CyneTec.ViewModels;

public partial class UsedCouponViewModel : BaseViewModel, ICustomBackViewModel
{
    [ObservableProperty]
    ImageSource _sourceImage;
    [ObservableProperty]
    string _qRCode;
    [ObservableProperty]
    bool _networkStatus;
    [ObservableProperty]
    bool _isVisibleNetworkStatus;
    [ObservableProperty]
    UsedCouponModel _usedCoupon;
    [ObservableProperty]
    UsedCouponData _usedCouponData;
    [ObservableProperty]
    bool _hasBackButton;
    /// <summary>
    /// Border width is 80% of the device width minus 32; for a 400-wide device that gives 400 * 8 /
    /// 10 - 32 = 288.
    /// </summary>
    public double WidthBorder =>  Constant.WidthOfDevice * 8 / 10 - 32;
    [ObservableProperty]
    Thickness _contentPadding = new Thickness(0.0, 0, 0, 0);
    public UsedCouponViewModel(IDataService dataService) : base(dataService, true, false, true,true)
    {

    }

    [RelayCommand]
    async Task CloseAsync()
    {
        // The busy request count is raised before the pop and lowered after it, so the busy state
        // covers the navigation.
        BusyManager.IncreaseRequest();
        if (Locale == "ID")
            await NavigationService.PopToPageInStackAsync(typeof(BikeDetailIDPage), false, true);
        else
            await NavigationService.PopToPageInStackAsync(typeof(BikeDetailVNPage), false, true);
        BusyManager.DecreaseRequest();
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // initData must be a UsedCouponData: another type throws InvalidCastException, and null
        // makes the access two lines below throw.
        UsedCouponData = (UsedCouponData)initData;
        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
        {
            // Only ever set to true here; without internet access the flag keeps its current
            // value.
            NetworkStatus = true;
        }
        // The network status area is hidden when the page was opened from the bike detail page.
        IsVisibleNetworkStatus = !UsedCouponData.IsFromBikeDetailPage;
        if (DeviceInfo.Current.Platform == DevicePlatform.iOS)
        {
            double bottom = ServiceHelper.GetService<IDeviceService>().GetSafeAreaBottom();
            if (bottom > 0)
            {
                // A negative bottom padding lets content extend into the safe area; a bottom inset
                // of 34 gives Thickness(0, 0, 0, -34).
                ContentPadding = new Thickness(0, 0, 0, -1 * bottom);
            }
        }
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        try
        {
            // A coupon passed in with the navigation data is used as is; only when it is null is
            // the log fetched by VIN, level and the optional dealer id and name.
            var result = UsedCouponData.UsedCouponModel ??
                         await DataService.GetFscLogAsync(UsedCouponData.Vin,
                                                    UsedCouponData.LevelNum,
                                                    UsedCouponData.Dealer?.Id,
                                                    UsedCouponData.Dealer?.Name);
            UsedCoupon = result;
            if (UsedCoupon != null && Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                NetworkStatus = true;
            }
            // This engine number is only a fallback, used when the coupon itself has none.
            var motorbike = await DataService.GetMotorcycleItemAsync(UsedCoupon.VinHin, false);
            string engineNo = motorbike.EngineNo;
            string requestId = (await DataService.GetGigyaAsync()).UID;

            // The template resource name ends in the current UserSetting.Language value, so each
            // language needs its own embedded file.
            string templateString =
                EmbeddedResourceHelper.Load("CyneTec.Resources.UsedCouponEmailTemplate_" +
                                            UserSetting.Language + ".html");
            templateString = templateString.Replace("@@@VIN@@@", UsedCoupon.VinHin);
            templateString = templateString.Replace("@@@Engine_no@@@", UsedCoupon.EngineNo ?? engineNo);
            templateString = templateString.Replace("@@@Coupon_level@@@", UsedCoupon.CouponLevelNumDisplay);
            templateString = templateString.Replace("@@@Dealer_name@@@", UsedCoupon.DealerName);
            templateString = templateString.Replace("@@@Dealer_code@@@", UsedCoupon.DealerId);
            templateString = templateString.Replace("@@@Service_date@@@", UsedCoupon.ServiceDateDisplay);
            // The request ID is the user UID, then the VIN's SHA-256 as 64 lowercase hex
            // characters (two per byte), then the current Unix seconds, so it differs from one
            // second to the next.
            using var hashing = System.Security.Cryptography.SHA256.Create();
            string saltString = UsedCoupon.VinHin;
            byte[] salt1Byte = hashing.ComputeHash(System.Text.Encoding.UTF8.GetBytes(saltString));
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < salt1Byte.Length; i++)
                sb.Append(salt1Byte[i].ToString("x2"));
            templateString = templateString.Replace("@@@Request_ID@@@", requestId + sb + DateTimeOffset.Now.ToUnixTimeSeconds());
            // The scheme constant's placeholders receive the receiver address, a localized subject
            // formatted with VIN, level and service date, and the filled HTML body.
            QRCode = Constant.SchemaEmail;
            QRCode = QRCode.Replace("@@@mailto@@@", EmailAddresses.ReceiverEmailAddress);
            QRCode = QRCode.Replace("@@@subject@@@", string.Format(I18nHelper.Get("UsedCouponPage_QREmail_Subject"), UsedCoupon.VinHin, UsedCoupon.CouponLevelNumDisplay, UsedCoupon.ServiceDateDisplay));
            QRCode = QRCode.Replace("@@@body@@@", templateString);
            if (!string.IsNullOrEmpty(QRCode))
            {
                using (var imageStream = await ServiceHelper.GetService<IBarcodeService>().ConvertImageStreamAsync(QRCode, 300, 300, ThemeUtil.GetResourceColorByKey("QRCodeForeground").GetHexString(), ThemeUtil.GetResourceColorByKey("QRCodeBackground").GetHexString(), 90f, false))
                {
                    // An empty image only shows an error alert; execution continues and an empty
                    // image is still assigned.
                    if (imageStream.Length == 0)
                    {
                        await Helpers.AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("CreateBitmap_Error"), null);
                    }
                    using (var reader = new BinaryReader(imageStream))
                    {
                        // The bytes are copied out so the ImageSource factory can open a fresh
                        // MemoryStream each time, after imageStream is disposed.
                        byte[] imageBytes = reader.ReadBytes((int)imageStream.Length);
                        SourceImage = ImageSource.FromStream(() => new MemoryStream(imageBytes));
                    }
                }
            }
        }
        catch (Exception ex)
         when (ex is NoInternetException
         || ex is SSLHandshakeException
         || ex is InternalServerException)
        {
            // Only these three network and server exceptions mark the network as unavailable; any
            // other exception propagates.
            NetworkStatus = false;
        }

    }
    public async Task BackButtonHandleAsync()
    {
        await CloseAsync();
    }
}

/// <summary>
/// Navigation parameter for the used coupon page: either a ready coupon model or the VIN, level and
/// dealer needed to fetch one.
/// </summary>
public class UsedCouponData
{
    public string Vin { get; set; }
    public int LevelNum { get; set; }
    public DealerModel Dealer { get; set; }
    public UsedCouponModel UsedCouponModel { get; set; }
    public bool IsFromBikeDetailPage { get; set; }
}
