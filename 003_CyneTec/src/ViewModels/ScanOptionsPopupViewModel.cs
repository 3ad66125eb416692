/*
 * Backs the popup that offers two ways to capture a VIN: on-device OCR scanning or the barcode
 * introduction page. The popup receives a command from its opener and passes it on to the barcode
 * page. Both actions first check that neither command is already running, then close this popup.
 * The OCR path decides whether scanning is possible, checks camera permission, and reads a VIN
 * from video. It then broadcasts the result and, when there is one, opens a confirmation popup.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.ApplicationModel;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models.OCR;
using CyneTec.Services;
using CyneTec.Views.Pages;
using CyneTec.Views.Popups;

namespace CyneTec.ViewModels;

public partial class ScanOptionsPopupViewModel : BaseViewModel
{
    /// <summary>
    /// Starts true and is overwritten from Constant.Vision.CanScanOcr in InitializeAsync.
    /// CanOpenScanOcr reads it as the OCR command's CanExecute.
    /// </summary>
    [ObservableProperty] private bool _canScanOcr = true;
    [ObservableProperty] private double _buttonWidth;

    private string _vinCode;
    private IRelayCommand _autoEnterVinCodeCommand;
    /// <summary>
    /// The setter only raises PropertyChanged when the value actually changes.
    /// </summary>
    private bool _isClosedPopup;

    public bool IsClosedPopup
    {
        get => _isClosedPopup;
        private set
        {
            if (_isClosedPopup == value)
            {
                return;
            }

            _isClosedPopup = value;
            OnPropertyChanged();
        }
    }

    public ScanOptionsPopupViewModel(IDataService dataService,
        bool loadDataOnAppearing = true,
        bool appearingTreasure = true,
        bool isCustomTitle = false,
        bool isLoadingIconAppearing = true) : base(dataService, loadDataOnAppearing, appearingTreasure,
        isCustomTitle, isLoadingIconAppearing)
    {
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // The command that writes a scanned VIN into the page that opened the options.
        _autoEnterVinCodeCommand = initData as IRelayCommand;
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        CanScanOcr = Constant.Vision.CanScanOcr;
        // For example, a device width of 400 gives 400 × 0.8 − 60 = 260.
        ButtonWidth = (Constant.WidthOfDevice * 0.8) - 60;
    }

    [RelayCommand(CanExecute = nameof(CanOpenScanOcr))]
    private async Task OpenScanOcrAsync()
    {
        // Returns early while either command still has an execution in progress, so the two
        // capture flows can't overlap.
        if (OpenScanOcrCommand.IsRunning || OpenBarCodeIntroductionCommand.IsRunning)
        {
            return;
        }

        // The options popup is closed before any scanning UI is shown.
        CloseScanOptionsPopup();

        // Set for the whole scan flow and cleared again at its end.
        Constant.IsPushPage = true;

        // Chỉ xử lý cho thị trường VN
        if (Locale.Equals("VN"))
        {
            // Mở tính năng Quét OCR
            Constant.Vision.CanScanOcr = ServiceHelper.GetService<IDeviceService>().GetMemoryDeviceAvailable() >= Math.Pow(1024, 3); //Bộ nhớ khả dụng tối thiểu là 1GB
        }

        // For non-VN locales this copies the stored flag unchanged. For VN it reflects the memory
        // check just made.
        CanScanOcr = Constant.Vision.CanScanOcr;
        if (CanScanOcr)
        {
            var cameraPermision = await CheckPermision.CheckPermisionAsync(Helpers.Permission.Camera);
            if (cameraPermision == PermisionResultKey.GoToSetting)
            {
                await this.ShowAlertRequestPermissionAsync(nameof(Helpers.Permission.Camera));
            }

            // Only a Granted camera status continues the scan, whatever the earlier permission
            // helper returned.
            var versionPermission = await Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.Camera>();
            if (versionPermission == PermissionStatus.Granted)
            {
                ServiceHelper.GetService<ITextRecognizerService>().InitViewScan(); //Khởi tạo giao diện SCAN OCR
                // Short pauses around the recognizer calls give the scan view time to come up and
                // settle.
                await Task.Delay(500);
                var vinResult = await ServiceHelper.GetService<ITextRecognizerService>().GetVinTextFromVideoAsync(); //Lấy kết quả khung hình SacanOCR
                var hasJsonResult = false;
                if (vinResult != null)
                {
                    await Task.Delay(500);
                    // A "TIMEOUT" VIN marks an ended scan: the stored code becomes empty, but the
                    // confirmation popup is still opened.
                    hasJsonResult = vinResult.VIN.Equals("TIMEOUT");
                    _vinCode = hasJsonResult ? string.Empty : vinResult.VIN;
                }

                // _vinCode is a field, so when vinResult is null the message carries whatever
                // value was stored before.
                WeakReferenceMessenger.Default.Send(new OcrVisionEndMessage(_vinCode)); //Gửi thông điệp rằng có kết quả OCR đã được xử lý

                // The confirmation popup opens on a timeout or on a non-empty VIN, and receives
                // the raw recognizer result.
                if (hasJsonResult || !string.IsNullOrEmpty(_vinCode))
                {
                    await PopupNavigationService.PushAsync<OCRSubmitConfirmationPopup>(vinResult);
                }
            }
        }
        else
        {
            await Task.Delay(500);
            await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("MotorcycleRegistration_FuntionNotAvailable_Alert"));
        }

        Constant.IsPushPage = false;
    }

    private bool CanOpenScanOcr()
    {
        return CanScanOcr;
    }

    [RelayCommand]
    private async Task OpenBarCodeIntroductionAsync()
    {
        if (OpenBarCodeIntroductionCommand.IsRunning || OpenScanOcrCommand.IsRunning)
        {
            return;
        }

        CloseScanOptionsPopup();

        // The opener's command is forwarded so the barcode page can write the VIN back.
        await NavigationService.PushToPageAsync<BarCodeIntroductionPage>(_autoEnterVinCodeCommand);
    }

    [RelayCommand]
    private void CloseScanOptionsPopup()
    {
        NavigationCommunityPopupService.PopPopup();
    }
}
