/*
 * Drives a camera QR-scan screen in one of two modes chosen by the init data: a coupon object
 * selects dealer-code lookup, and a campaign selects event check-in. Detected barcodes arrive
 * through DetectionFinishedCommand, pass busy and processing guards in ProcessResult, and are then
 * handled on the main thread by the handler for the active mode, which calls the data service,
 * shows alerts and navigates. IsStartingPreview is cleared on a result, a back press, a window
 * stop or teardown, and is set again by LoadDataAsync or by a failed dealer lookup. In event mode
 * a 30-second timeout tied to a completion source pops the page unless a scan or teardown
 * completes that source first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BarcodeScanning;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using CyneTec.Apis;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.Views.Pages;
using Application = Microsoft.Maui.Controls.Application;

namespace CyneTec.ViewModels
{
    public partial class QRCodeScanViewModel : BaseViewModel, IApplicationLifecycleAware
    {
        #region Constants

        /// <summary>
        /// Seconds an event-code scan may wait before SetScanTimeout cancels it and leaves the
        /// page.
        /// </summary>
        private const byte _timeoutThreshold = 30;

        #endregion

        #region Fields

        /// <summary>
        /// True from the moment a barcode is accepted until 1.5 s after it has been handled; while
        /// set, ProcessResult, manual input and the soft back button ignore input.
        /// </summary>
        private bool _isResultProcessing;
        /// <summary>
        /// Set only from campaign init data; being non-null is what puts the page in event-code
        /// mode.
        /// </summary>
        private CampaignModel _campaign;
        /// <summary>
        /// Outcome of the event-mode timer, which SetScanTimeout awaits: completed with true when a
        /// scan is accepted or the view is destroyed, and canceled when the timeout fires or
        /// maintenance interrupts a scan.
        /// </summary>
        private TaskCompletionSource<bool> _scanCompletionSource;
        /// <summary>
        /// Non-null only while a SetScanTimeout run is waiting, so LoadDataAsync uses it to tell
        /// whether a timer is already active.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private CancellationToken _token;
        private bool _isCameraAllowed;
        /// <summary>
        /// True while the timeout alert and the pop that follows are running; it blocks manual
        /// input and the soft back button.
        /// </summary>
        private bool _isTimeoutProcessing;
        private UsingCouponData _usingCouponData;
        private string _customTitle;
        private string _topTitle;

        #endregion

        #region Properties

        /// <summary>
        /// Created in the constructor so that each set of detected barcodes is routed to
        /// ProcessResult.
        /// </summary>
        public IRelayCommand<IReadOnlySet<BarcodeResult>> DetectionFinishedCommand { get; set; }

        public UsingCouponData UsingCouponData
        {
            get => _usingCouponData;
            set
            {
                // Also raises IsQRCodeForDealerCd, because that property is derived from this
                // value.
                if (Equals(_usingCouponData, value)) return;
                _usingCouponData = value;
                OnPropertyChanged(nameof(IsQRCodeForDealerCd));
                OnPropertyChanged(nameof(UsingCouponData));
            }
        }

        public string CustomTitle
        {
            get => _customTitle;
            set
            {
                if (string.Equals(_customTitle, value)) return;
                _customTitle = value;
                OnPropertyChanged(nameof(CustomTitle));
            }
        }

        /// <summary>
        /// Dealer mode is tested before event mode wherever both are checked.
        /// </summary>
        public bool IsQRCodeForDealerCd => UsingCouponData != null;

        public bool IsQRCodeForEventCd => _campaign != null;

        public string TopTitle
        {
            get => _topTitle;
            set
            {
                if (string.Equals(_topTitle, value)) return;
                _topTitle = value;
                OnPropertyChanged(nameof(TopTitle));
            }
        }

        [ObservableProperty]
        Thickness _contentPadding = new Thickness(0, 0, 0, 0);

        [ObservableProperty]
        bool _isStartingPreview;

        #endregion

        #region Constructor

        public QRCodeScanViewModel(IDataService dataService) : base(dataService, true, true, false, true)
        {
            DetectionFinishedCommand = new RelayCommand<IReadOnlySet<BarcodeResult>>(ProcessResult);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Opens the manual dealer-code page with the current coupon data, refusing while another
        /// run, a navigation, a scan result or a timeout is in progress; the busy request spans the
        /// push.
        /// </summary>
        [RelayCommand]
        async Task ManualInputAsync()
        {
            if (ManualInputCommand.IsRunning || IsNavigationInProgress || _isResultProcessing || _isTimeoutProcessing) return;

            BusyManager.IncreaseRequest();
            var param = UsingCouponData;
            await NavigationService.PushToPageAsync<ManualInputDealerCodePage>(param);
            BusyManager.DecreaseRequest();
        }

        #endregion

        #region Lifecycle

        public override async Task ViewIsAppearingAsync()
        {
            // Only on the first appearance, the shell back button is replaced so that a back press
            // goes through SoftBackButtonPressed and its guards.
            if (!Initialized)
            {
                Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior
                {
                    Command = SoftBackButtonPressedCommand
                });
            }

            await base.ViewIsAppearingAsync();
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);

            // A coupon object selects dealer mode with a localized title; a campaign selects event
            // mode titled by its promotion name; any other value leaves both modes off and
            // TopTitle empty.
            if (initData is UsingCouponData usingCouponData)
            {
                UsingCouponData = usingCouponData;
                CustomTitle = I18nHelper.Get("UsedCouponPage_Title");
            }
            else if (initData is CampaignModel campaignData)
            {
                _campaign = campaignData;
                CustomTitle = _campaign.DisplayPromotionName;
            }

            // ??= only fills TopTitle when it is null, so a title that is already set is kept when
            // init runs again.
            if (IsQRCodeForDealerCd)
            {
                TopTitle ??= I18nHelper.Get("QRCodeScanPage_QRCode_TopText");
            }
            else if (IsQRCodeForEventCd)
            {
                TopTitle ??= I18nHelper.Get("QRCodeScanPageForEventCd_QRCode_TopText");
            }
            else
            {
                TopTitle ??= string.Empty;
            }
        }

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // Paired with the unsubscribe in ViewIsRemovedAsync.
            App.Window.Stopped += Window_Stopped;
        }

        public override async Task LoadDataAsync()
        {
            await this.WithBusyAsync(async () =>
            {
                await base.LoadDataAsync();

                // When a timer exists and its completion source is already canceled, the timeout
                // path is about to alert and pop, so the camera is not restarted.
                if (_cancellationTokenSource != null && _scanCompletionSource.Task.IsCanceled) return;

                var cameraResult = await CheckPermision.CheckPermisionAsync(Permission.Camera);

                // A GoToSetting result shows the permission request alert and leaves the preview
                // off.
                if (cameraResult == PermisionResultKey.GoToSetting)
                {
                    await this.ShowAlertRequestPermissionAsync(Permission.Camera.ToString());
                    return;
                }

                var cameraStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
                _isCameraAllowed = cameraStatus == PermissionStatus.Granted;

                if (_isCameraAllowed)
                {
                    // The first event-mode load starts the preview together with a fresh timeout;
                    // later loads while that timer is pending only restart the preview, so the
                    // countdown is not reset.
                    if (IsQRCodeForEventCd)
                    {
                        if (_cancellationTokenSource == null)
                        {
                            IsStartingPreview = true;
                            SetScanTimeout();
                        }
                        else if (!_scanCompletionSource.Task.IsCompleted)
                        {
                            IsStartingPreview = true;
                        }
                    }
                    else if (IsQRCodeForDealerCd)
                    {
                        IsStartingPreview = true;
                    }
                }

                // Keeps the busy state for 1.5 s after the preview is enabled, or ends almost at
                // once when the camera is not allowed.
                await Task.Delay(_isCameraAllowed ? 1500 : 1);
            });
        }

        public override async Task ViewIsDestroyedAsync()
        {
            BusyManager.IncreaseRequest();
            await base.ViewIsDestroyedAsync();

            // A busy request is held for 1.5 s if the preview was running (it is stopped here) and
            // 0.5 s otherwise; the release runs in a continuation after the delay.
            var timeInMilliSeconds = 500;
            if (IsStartingPreview)
            {
                IsStartingPreview = false;
                timeInMilliSeconds = 1500;
            }

            // Completing a pending timer with true ends SetScanTimeout's wait normally, so a
            // destroyed page does not later fire the timeout alert and pop.
            if (_scanCompletionSource is { Task: { IsCanceled: false, IsCompleted: false } })
            {
                _scanCompletionSource.TrySetResult(true);
            }

            await Task
                .Delay(timeInMilliSeconds)
                .ContinueWith(task => BusyManager.DecreaseRequest())
                .ConfigureAwait(false);
        }

        public override async Task ViewIsRemovedAsync()
        {
            BusyManager.IncreaseRequest();
            App.Window.Stopped -= Window_Stopped;
            await base.ViewIsRemovedAsync();
            BusyManager.DecreaseRequest();
        }

        private void Window_Stopped(object sender, EventArgs e)
        {
            // Turns the preview off when the app window stops; OnResume reloads it if this page is
            // still current.
            IsStartingPreview = false;
        }

        public void OnSleep()
        {
        }

        public void OnResume()
        {
            // When user open app from a url while the preview is opening, the page still being display but is not on focus.
            // When that happen and the user back to the app after focus on other apps, the preview never been reopen again.
            // OnResume() function here for it.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (App.CurrentViewModel is QRCodeScanViewModel)
                {
                    await LoadDataAsync();
                }
            });
        }

        #endregion

        #region Method

        /// <summary>
        /// Looks up the scanned value as a dealer code. On success the dealer is attached to the
        /// coupon data and the coupon page is pushed, with the preview left off. Failure codes, or
        /// an offline dealer that is missing or expired, show an alert and then set
        /// IsStartingPreview back to true to rescan.
        /// </summary>
        async Task ScanResultForDealerCdAsync(string data)
        {
            var needRescan = false;
            var alertMess = string.Empty;

            try
            {
                var result = await DataService.GetDealerAsync(data);
                if (result.IsSuccess)
                {
                    UsingCouponData.Dealer = result?.Data;
                    await NavigationService.PushToPageAsync<UsingCouponPage>(UsingCouponData);
                }
                else
                {
                    // Any other code shows a general error alert before the preview restarts.
                    switch (result.Result.Code)
                    {
                        case "E001":
                            alertMess = I18nHelper.Get("QRScanPage_Alert_CantFindDealer");
                            break;
                        case "E002":
                            alertMess = I18nHelper.Get("QRScanPage_Alert_DealerExpired");
                            break;
                        default:
                            alertMess = I18nHelper.Get("Common_ApiError_Title");
                            break;
                    }
                }
            }
            catch (Exception ex) when (ex is NoInternetException or SSLHandshakeException or InternalServerException)
            {
                // On network, TLS or server errors the locally stored dealer is used instead; it
                // is accepted when it has no expiry or its expiry date is after today, so a dealer
                // expiring today is treated as expired and one expiring tomorrow is accepted.
                var dealer = DataService.GetDealerById(data);
                if (dealer != null && (!dealer.ExpireDateExact.HasValue || dealer.ExpireDateExact.Value.Date > DateTime.Now.Date))
                {
                    UsingCouponData.Dealer = dealer;
                    await NavigationService.PushToPageAsync<UsingCouponPage>(UsingCouponData);
                }
                else
                {
                    alertMess = dealer == null ? I18nHelper.Get("QRScanPage_Alert_CantFindDealer") : I18nHelper.Get("QRScanPage_Alert_DealerExpired");
                    needRescan = true;
                }
            }

            if (!string.IsNullOrEmpty(alertMess))
            {
                // Before the preview restarts, the code waits for the alert and, on Android, for
                // at least 1 s; other platforms wait 1 ms.
                await Task.WhenAll(
                    AlertHelper.ShowErrorAlertAsync(alertMess),
                    Task.Delay(DeviceInfo.Current.Platform == DevicePlatform.Android ? 1000 : 1));

                needRescan = true;
            }

            IsStartingPreview = needRescan;
        }

        /// <summary>
        /// A scanned value that differs from the campaign's event code pops the page and shows a
        /// validation error. A match pops the page first, then calls the check-in API, passes the
        /// result code (null on success) to BelbeRixHelper.Treasure, and shows either a success
        /// alert or a code-specific error. Any exception shows the general error alert.
        /// </summary>
        async Task ScanResultForEventCdAsync(string data)
        {
            try
            {
                if (data != _campaign.EventCode)
                {
                    await NavigationService.PopPageAsync();
                    await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("QRCodeScanPageForEventCd_ValidationError"), I18nHelper.Get("QRCodeScanPageForEventCd_ValidationError_Title"));
                    return;
                }

                EventCheckInApplyModel result = null;

                await NavigationService.PopPageAsync();

                result = await DataService.ApplyEventCheckInAsync(data);
                BelbeRixHelper.Treasure(this, data, null, Constant.BelbeRixScreenId.CallEventCheckInEvent, null, result.IsSuccess ? null : result.Code);

                if (result.IsSuccess)
                {
                    await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("QRCodeScanPageForEventCd_Success"), I18nHelper.Get("QRCodeScanPageForEventCd_Success_Title"));
                }
                else switch (result.Code)
                    {
                        case "E005":
                            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("QRCodeScanPageForEventCd_Error_OutOfPeriod"), I18nHelper.Get("QRCodeScanPageForEventCd_Error_Title"));
                            break;
                        case "E004":
                            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("QRCodeScanPageForEventCd_Error_NotAvailable"), I18nHelper.Get("QRCodeScanPageForEventCd_Error_Title"));
                            break;
                        case "E006":
                            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("QRCodeScanPageForEventCd_Error_AlreadyCheckIn"), I18nHelper.Get("QRCodeScanPageForEventCd_Error_Title"));
                            break;
                        default:
                            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"), I18nHelper.Get("QRCodeScanPageForEventCd_Error_Title"));
                            break;
                    }
            }
            catch (Exception)
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"), I18nHelper.Get("QRCodeScanPageForEventCd_Error_Title"));
            }
        }

        [RelayCommand]
        void SoftBackButtonPressed()
        {
            // Ignored while a scan is being handled, after the timer has been canceled, or while
            // the timeout alert runs, because those paths do their own navigation.
            if (_isResultProcessing || _scanCompletionSource?.Task?.IsCanceled == true || _isTimeoutProcessing) return;

            // The callback that stops the preview is passed to BackButtonClickedCommand instead of
            // being called here.
            void BackButtonClicked() => IsStartingPreview = false;
            BackButtonClickedCommand.Execute(BackButtonClicked);
        }

        #endregion

        #region Utilities

        void ProcessResult(IReadOnlySet<BarcodeResult> param)
        {
            // Detections are dropped while the app is asleep or covered, the page is busy, a
            // previous result is still in progress, a page push is flagged, or the set is empty;
            // only the first barcode's display value is used.
            if ((Application.Current as App).IsAppSleepingOrCovered
                || IsBusy
                || _isResultProcessing
                || Constant.IsPushPage
                || param.Count < 1) return;

            var data = param?.FirstOrDefault()?.DisplayValue;
            if (string.IsNullOrEmpty(data)) return;

            // Setting the flag and stopping the preview before anything is awaited keeps later
            // detection events from starting a second handler.
            _isResultProcessing = true;
            IsStartingPreview = false;

            async Task HandleOnMainThreadAsync()
            {
                // During maintenance the dialog is shown instead. In event mode, canceling the
                // completion source sends SetScanTimeout into its cancellation branch, which shows
                // the timeout alert and pops the page.
                if (ServiceUpdateHelper.IsUnderMaintenance)
                {
                    ErrorHelper.ShowMaintenanceDialog();

                    if (IsQRCodeForEventCd)
                        _scanCompletionSource.TrySetCanceled();

                    _isResultProcessing = false;
                    return;
                }

                if (IsQRCodeForDealerCd)
                {
                    await ScanResultForDealerCdAsync(data);
                }
                else if (IsQRCodeForEventCd)
                {
                    // A timer that has already fired means the timeout path is handling
                    // navigation, so this scan is dropped.
                    if (_scanCompletionSource.Task.IsCanceled)
                    {
                        _scanCompletionSource.TrySetResult(false);
                        _isResultProcessing = false;
                        return;
                    }

                    // Completing the source with true before handling ends the timer's wait, so
                    // the timeout cannot fire while the check-in runs.
                    _scanCompletionSource.TrySetResult(true);
                    await ScanResultForEventCdAsync(data);
                }

                // The processing flag is cleared 1.5 s after handling, in a continuation off the
                // main thread, so detections from a restarted preview are ignored until then.
                await Task
                    .Delay(1500)
                    .ContinueWith(task => _isResultProcessing = false)
                    .ConfigureAwait(false);
            }

            // The handler runs on the main thread because it navigates and shows alerts.
            this.WithBusy(async () => await MainThread.InvokeOnMainThreadAsync(HandleOnMainThreadAsync));
        }

        /// <summary>
        /// Starts the event-mode timeout on the main thread by creating a new completion source and
        /// a 30-second CancellationTokenSource whose cancellation cancels that source. Task.Run
        /// unwraps to the completion source's task, so the await ends normally when a scan or
        /// teardown sets a result, and throws when the timer or maintenance cancels the source.
        /// </summary>
        void SetScanTimeout()
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                _scanCompletionSource = new TaskCompletionSource<bool>();

                using (_cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(_timeoutThreshold)))
                {
                    _token = _cancellationTokenSource.Token;

                    try
                    {
                        _token.Register(() => _scanCompletionSource.TrySetCanceled());

                        // Method that do something at background thread
                        await Task.Run(() =>
                        {
                            _token.ThrowIfCancellationRequested();
                            return _scanCompletionSource.Task;
                        }, _token);
                    }
                    catch (Exception ex)
                    {
                        // On cancellation the preview stops, the timeout alert is shown, the
                        // completion source is dropped and the page is popped;
                        // _isTimeoutProcessing blocks back and manual input during this.
                        if (ex is TaskCanceledException or OperationCanceledException)
                        {
                            _isTimeoutProcessing = true;
                            IsStartingPreview = false;
                            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("QRCodeScanPageForEventCd_Error_Timeout"), I18nHelper.Get("QRCodeScanPageForEventCd_Error_Title"));

                            _scanCompletionSource = null;
                            await NavigationService.PopPageAsync();
                            _isTimeoutProcessing = false;
                        }
                    }
                    finally
                    {
                        // Cleared on every exit so that LoadDataAsync sees no active timer and can
                        // start a new one.
                        _cancellationTokenSource = null;
                    }
                }
            });
        }

        #endregion
    }
}
