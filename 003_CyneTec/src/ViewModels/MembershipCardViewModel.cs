/*
 * Shows a membership card with the user's info, name and a QR code image built from the account
 * UID. InitAsync can set UserInfo from navigation data before the base init runs. LoadDataAsync
 * then fetches user info again and reads the account name and UID. It appends the UID's hash to
 * the UID and renders the result as a QR image in theme colors through the barcode service.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Security.Cryptography;
using System.Text;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Themes;

namespace CyneTec.ViewModels;

public partial class MembershipCardViewModel : BaseViewModel
{
    private UserInfoModel? _userInfo;

    public UserInfoModel? UserInfo
    {
        get => _userInfo;
        set
        {
            // UserRank and BackgroundImage are derived from UserInfo, so their change
            // notifications are raised here too; an equal value raises none.
            if (Equals(_userInfo, value))
                return;

            _userInfo = value;

            OnPropertyChanged(nameof(UserRank));
            OnPropertyChanged(nameof(BackgroundImage));
            OnPropertyChanged(nameof(UserInfo));
        }
    }
    
    public string? UserRank => UserInfo?.RankName;

    public string? BackgroundImage => UserInfo?.BackgroundVerticalImage;

    [ObservableProperty] private ImageSource _sourceImage;
    [ObservableProperty] private string _userName;
    [ObservableProperty] private string _qRCodeContent;

    public MembershipCardViewModel(IDataService dataService) :
        base(dataService, true, true, true, true)
    {
    }

    [RelayCommand]
    private async Task CollapseAsync()
    {
        await NavigationService.PopPageAsync(false, true);
    }

    public override async Task InitAsync(object? initData)
    {
        if (initData is UserInfoModel userInfoModel)
        {
            UserInfo = userInfoModel;
        }

        await base.InitAsync(initData);
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();

        var userInfo = await DataService.GetUserInfoAsync();

        UserInfo= userInfo;

        var gigyaAccount = await DataService.GetGigyaAsync();
        UserName = gigyaAccount?.GigyaName;

        // The content is the UID followed by its lowercase hex SHA-256. With no account or UID
        // both parts are empty, so the content is empty and no image is built.
        QRCodeContent = gigyaAccount?.UID + GetSha256(gigyaAccount?.UID);

        if (!string.IsNullOrEmpty(QRCodeContent))
        {
            var foregroundHexString = ThemeUtil.GetResourceColorByKey("QRCodeForeground").GetHexString();
            var backgroundHexString = ThemeUtil.GetResourceColorByKey("QRCodeBackground").GetHexString();

            var barcodeService = ServiceHelper.GetService<IBarcodeService>();

            // The image is requested at 1200 by 1200, rotated by 90, in the theme's QR foreground
            // and background colors.
            using var stream = await barcodeService.ConvertImageStreamAsync(
                QRCodeContent, width: 1200, height: 1200, foregroundHexString, backgroundHexString, rotate: 90);
            if (stream.Length == 0)
            {
                await AlertHelper.ShowErrorAlertAsync("CreateBitmap_Error".Get());
            }

            var imageBytes = new byte[stream.Length];
            using (var reader = new BinaryReader(stream))
            {
                imageBytes = reader.ReadBytes((int)stream.Length);
            }

            // The bytes are copied out so the factory opens a fresh stream on each call, even
            // after the original stream has been disposed.
            SourceImage = ImageSource.FromStream(() => new MemoryStream(imageBytes));
        }
    }

    private string GetSha256(string? data)
    {
        if (string.IsNullOrEmpty(data))
            return string.Empty;

        var sha256 = SHA256.Create();
        var hashedBytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(data));
        // Each hash byte becomes two lowercase hex digits, giving a 64-character string.
        return string.Join(string.Empty, hashedBytes.Select(x => x.ToString("x2")));
    }
}
