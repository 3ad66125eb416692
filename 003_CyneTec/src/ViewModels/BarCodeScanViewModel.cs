/*
 * Runs a barcode scan page. On load it checks camera permission and starts the preview only when
 * access is granted. The camera's detections reach ProcessResult through DetectionFinishedCommand.
 * ProcessResult checks the scanned value, looks it up through DataService, passes the returned
 * VinHin to the command supplied in InitAsync, and pops pages. BusyManager request counts keep the
 * page busy for short fixed delays around torch, load and teardown steps. The static
 * Constant.IsPushPage flag and _isResultProcessing stop toggles and further detections while a
 * result or navigation is in progress.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CyneTec.Services;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Helpers.Extensions;
using Microsoft.Maui.Controls;
using BarcodeScanning;
using Microsoft.Maui.Devices;

namespace CyneTec.ViewModels;

public partial class BarCodeScanViewModel : BaseViewModel, IApplicationLifecycleAware
{
    /// <summary>
    /// Assigned from initData in InitAsync and executed with the scanned VinHin on success. It is
    /// invoked with ?. so a null value is skipped.
    /// </summary>
    private IRelayCommand autoEnterVinCodeCommand;

    /// <summary>
    /// Bound to the camera view's detection output and wired to ProcessResult in the constructor.
    /// </summary>
    private IRelayCommand<IReadOnlySet<BarcodeResult>> detectionFinishedCommand;

    public IRelayCommand AutoEnterVinCodeCommand
    {
        get => autoEnterVinCodeCommand;
        set
        {
            // Assigning the same instance again raises no PropertyChanged.
            if (Equals(autoEnterVinCodeCommand, value))
            {
                return;
            }

            autoEnterVinCodeCommand = value;
            OnPropertyChanged();
        }
    }

    public IRelayCommand<IReadOnlySet<BarcodeResult>> DetectionFinishedCommand
    {
        get => detectionFinishedCommand;
        set
        {
            if (Equals(detectionFinishedCommand, value))
            {
                return;
            }

            detectionFinishedCommand = value;
            OnPropertyChanged();
        }
    }

    [ObservableProperty]
    private bool _isTorchOn = false;

    [RelayCommand]
    private void ToggleFlashlight()
    {
        // Taps are ignored during navigation or while busy, so the torch cannot flip
        // mid-transition.
        if (Constant.IsPushPage
            || IsBusy)
        {
            return;
        }

        // The busy request is held for 200 ms after switching on and 100 ms after switching off,
        // which debounces repeated taps. The release runs in a Task continuation.
        BusyManager.IncreaseRequest();
        IsTorchOn = !IsTorchOn;
        Task.Delay(IsTorchOn ? 200 : 100).ContinueWith((t) =>
        {
            BusyManager.DecreaseRequest();
        });
    }

    [ObservableProperty]
    private bool _isEnableFlashLight;

    [ObservableProperty]
    private bool _isCheckStartTimer = false;

    private bool _isResultProcessing = false;

    [ObservableProperty]
    private bool _isStartingPreview = false;
    [ObservableProperty]

    private CameraView _selfPreviewCameraControl;

    /// <summary>
    /// Cached result of the last permission check in LoadDataAsync.
    /// </summary>
    private bool _isCameraAllowed;

    public BarCodeScanViewModel(IDataService dataService) : base(dataService, true, true, true, true)
    {
        DetectionFinishedCommand = new RelayCommand<IReadOnlySet<BarcodeResult>>(ProcessResult);
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        if (initData != null)
        {
            // The cast throws InvalidCastException if initData is not an IRelayCommand.
            AutoEnterVinCodeCommand = (IRelayCommand)initData;
        }
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        // Balanced by the unsubscribe in ViewIsRemovedAsync, so the window stops calling into a
        // removed view model.
        App.Window.Stopped += Window_Stopped;
    }

    void Window_Stopped(object sender, System.EventArgs e)
    {
        // The torch goes off at once. The preview stops about 10 ms later inside a continuation,
        // and the lambda's return value is unused.
        IsTorchOn = false;
        Task.Delay(10).ContinueWith((t) =>
        {
            return IsStartingPreview = false;
        });
    }

    public override async Task LoadDataAsync()
    {
        BusyManager.IncreaseRequest();
        await base.LoadDataAsync();

        // A GoToSetting result only shows an alert. The status is then read again either way, so
        // the flags reflect the real permission.
        if (await CheckPermision.CheckPermisionAsync(Permission.Camera) == PermisionResultKey.GoToSetting)
        {
            await this.ShowAlertRequestPermissionAsync(Permission.Camera.ToString());
        }

        var cameraPermissionStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
        _isCameraAllowed = cameraPermissionStatus == PermissionStatus.Granted;
        IsStartingPreview = _isCameraAllowed;
        IsEnableFlashLight = _isCameraAllowed;
        // With access granted, busy is held 1500 ms while the preview starts; otherwise the delay
        // is 1 ms.
        await Task.Delay(_isCameraAllowed ? 1500 : 1);
        BusyManager.DecreaseRequest();
    }

    public override async Task ViewIsAppearingAsync()
    {
        if (!Initialized)
        {
            // On first appearance only, the Shell back button of the current page is hidden and
            // disabled.
            Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior { IsEnabled = false, IsVisible = false });
        }

        await base.ViewIsAppearingAsync();
    }

    public override async Task ViewIsDestroyedAsync()
    {
        BusyManager.IncreaseRequest();
        var delayTime = 500;
        // A running preview means the torch and preview are stopped, and busy is held 1500 ms
        // instead of 500 ms before release.
        if (IsStartingPreview)
        {
            IsTorchOn = false;
            IsStartingPreview = false;
            delayTime = 1500;
        }
        await base.ViewIsDestroyedAsync();
        await Task.Delay(delayTime);
        BusyManager.DecreaseRequest();
    }

    public override async Task ViewIsRemovedAsync()
    {
        BusyManager.IncreaseRequest();
        App.Window.Stopped -= Window_Stopped;
        await base.ViewIsRemovedAsync();
        BusyManager.DecreaseRequest();
    }

    public void OnResume()
    {
        // Reloading on resume re-reads camera permission, which may have changed while away. It
        // runs only if this view model is still current.
        ModalLifecycleHelper.OnResume();
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            if (App.CurrentViewModel is BarCodeScanViewModel)
            {
                await LoadDataAsync();
            }
        });
    }

    public void OnSleep()
    {
        ModalLifecycleHelper.OnSleep();
    }

    private void ProcessResult(IReadOnlySet<BarcodeResult> param)
    {
        // Detections are dropped while the app is sleeping or covered, while busy, during a
        // previous result, during navigation, or when the set is empty.
        if ((Application.Current as App)!.IsAppSleepingOrCovered || IsBusy || _isResultProcessing || Constant.IsPushPage || param.Count < 1)
        {
            return;
        }

        // Only the first barcode's DisplayValue is used.
        var data = param?.FirstOrDefault()?.DisplayValue;
        if (string.IsNullOrEmpty(data))
        {
            return;
        }

        // The preview stops and the processing flag is set before dispatching, so detections
        // arriving before the main thread runs are rejected by the guard above.
        IsStartingPreview = false;
        _isResultProcessing = true;

        IsTorchOn = false;
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            IsBusy = true;
            var isProcessSucceed = false;
            string message = string.Empty;

            try
            {
                try
                {
                    if (!data!.IsValidBarcodeResult())
                    {
                        message = I18nHelper.Get("BarCodeScanPage_Alert_Invalid_Value");
                    }
                    else
                    {
                        // Characters 2–6 and 7–13 are taken, so the value needs at least 14
                        // characters. For example, "XX12345ABCDEFG" gives "12345" and "ABCDEFG". A
                        // shorter value throws ArgumentOutOfRangeException, handled by the catch
                        // below.
                        string vinLast5 = data!.Substring(2, 5);
                        var cosmeticColorCode = data!.Substring(7, 7);

                        var result = await DataService.GetBarCodeResultAsync(vinLast5, cosmeticColorCode);
                        if (result.IsSuccess)
                        {
                            BelbeRixHelper.Treasure(this, eventName: "Event | Complete-Scan");
                            // The caller's command receives the VIN before the pages are popped.
                            AutoEnterVinCodeCommand?.Execute(result.Data!.VinHin);

                            // The flag blocks torch toggles and new detections across both pops,
                            // then is cleared.
                            Constant.IsPushPage = true;
                            await NavigationService.PopPageAsync(true, true);
                            await NavigationService.PopPageAsync(false, false);
                            Constant.IsPushPage = false;
                            // Returning leaves the preview stopped; the finally block still runs.
                            return;
                        }
                        else
                        {
                            // E004 and any unlisted code share the generic API error text.
                            switch (result.Result.Code)
                            {
                                case "E001":
                                    message = I18nHelper.Get("BarCodeScanPage_Alert_Unauthorized_Error");
                                    break;
                                case "E002":
                                    message = I18nHelper.Get("BarCodeScanPage_Alert_Invalid_Value");
                                    break;
                                case "E003":
                                    message = I18nHelper.Get("BarCodeScanPage_Alert_Not_Found");
                                    break;
                                case "E004":
                                default:
                                    message = I18nHelper.Get("Common_ApiError_Title");
                                    break;
                            }

                        }
                    }

                    // Every error path sets a message, so the preview restarts after the alert. On
                    // Android at least one second passes before that. If an exception is thrown,
                    // the catch below shows an alert and restarts the preview.
                    if (!string.IsNullOrEmpty(message))
                    {
                        await Task.WhenAll(
                            AlertHelper.ShowErrorAlertAsync(message),
                            Task.Delay(DeviceInfo.Current.Platform == DevicePlatform.Android ? 1000 : 1));
                        // Here the flag means "restart the preview after the alert", not that the
                        // lookup succeeded.
                        isProcessSucceed = true;
                    }

                    IsStartingPreview = isProcessSucceed;
                }
                catch (Exception)
                {
                    // Clears the navigation flag in case the exception came from inside the pops.
                    Constant.IsPushPage = false;
                    await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
                    IsStartingPreview = true;
                }
            }
            finally
            {
                // Reset flag when result processing is finished
                await Task.Delay(1500).ContinueWith((t) =>
                {
                    _isResultProcessing = false;
                });
                // Because the 1500 ms continuation is awaited, _isResultProcessing is reset before
                // IsBusy clears, so new detections are accepted at the same moment busy ends.
                IsBusy = false;
            }
        });
    }
}
