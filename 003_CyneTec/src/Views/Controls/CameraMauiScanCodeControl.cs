/*
 * Camera view that scans barcodes and whose preview is switched on and off through the bindable
 * IsCameraPreviewPlaying. Each change cancels any pending start or stop and queues the new value
 * in a channel. One background consumer applies only values that differ from the last applied one,
 * running ConfigureAsync while the current view model's busy counter is raised. Starting takes the
 * first camera, picks a preview size and turns on detection 1.5 s later. Stopping turns detection
 * off first, and _currentCameraTCS lets a following start wait for the stop. Detected text goes to
 * the current scan view model's DetectionFinishedCommand, and a snapshot of the preview can also
 * be decoded on request.
 */
using Android.Graphics;

using Camera.MAUI;
using Camera.MAUI.ZXingHelper;

using CommunityToolkit.Maui.Alerts;

using SkiaSharp.Views.Maui.Controls;

using System.Threading.Channels;

using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.ViewModels;

using ZXing;
using ZXing.Common;

namespace CyneTec.Views.Controls;

public partial class CameraMauiScanCodeControl : CameraView
{
    /// <summary>
    /// Pause after each applied change while the busy count is still held, so queued toggles are
    /// applied at least 3 s apart.
    /// </summary>
    private const int RequireCameraOpeningSessionMs = 3000;

    /// <summary>
    /// Non-null once any start has been issued; ConfigureAsync and cameraView_CamerasLoaded read
    /// null as "no start issued yet".
    /// </summary>
    private CancellationTokenSource? _startCameraCTS;
    private CancellationTokenSource? _stopCameraCTS;
    /// <summary>
    /// Created by each stop and completed in its finally block; a following start awaits it.
    /// </summary>
    private TaskCompletionSource? _currentCameraTCS;
    private bool _isLoaded;
    /// <summary>
    /// Starts false, so a queued initial false is skipped by the consumer.
    /// </summary>
    private bool _lastState;
    /// <summary>
    /// Zero until the first start picks a resolution, which is then reused by later starts.
    /// </summary>
    private Size _targetPreviewSize;
    /// <summary>
    /// Many writers (property changes), one reader (ConsumePlayStopQueueAsync).
    /// </summary>
    private readonly Channel<bool> _playStopChannel;

    #region ViewModels
    private QRCodeScanViewModel? _qrViewModel;
    private BarCodeScanViewModel? _barCodeViewModel;

    #endregion

    #region Barcode

    private BarcodeReaderGeneric? _barcodeReaderGeneric;

    #endregion

    public static readonly BindableProperty IsCameraPreviewPlayingProperty =
       BindableProperty.Create(
           propertyName: nameof(IsCameraPreviewPlaying),
           returnType: typeof(bool),
           declaringType: typeof(CameraMauiScanCodeControl),
           defaultValue: false,
           defaultBindingMode: BindingMode.TwoWay);

    public bool IsCameraPreviewPlaying
    {
        get { return (bool)GetValue(IsCameraPreviewPlayingProperty); }
        set
        {
            // Equal values return early and queue nothing.
            if (IsCameraPreviewPlaying == value)
                return;

            SetValue(IsCameraPreviewPlayingProperty, value);
            // Raised with the name IsCameraPreviewPlaying, which the OnPropertyChanged override
            // turns into a queued play/stop request.
            OnPropertyChanged();
        }
    }

    public CameraMauiScanCodeControl()
    {
        InitializeComponent();
        BarCodeDecoder = new global::Camera.MAUI.ZXing.ZXingBarcodeDecoder();
        AllocateThreadsByAvailableRAM();
        _targetPreviewSize = Size.Zero;
        // The channel has to exist before the consumer below starts reading it.
        _playStopChannel = Channel.CreateUnbounded<bool>(new() { SingleReader = true, SingleWriter = false });
        _ = Task.Run(ConsumePlayStopQueueAsync);
    }

    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(IsCameraPreviewPlaying))
        {
            // Cancels any start or stop still in flight before the new request is queued.
            _stopCameraCTS?.Cancel();
            _startCameraCTS?.Cancel();
            _playStopChannel.Writer.TryWrite(IsCameraPreviewPlaying);
        }
    }

    private async Task ConfigureAsync(bool play)
    {
        // just open camera
        if (play)
        {
            // wait until closing process is done and open if needed
            Task? t = _currentCameraTCS?.Task;
            // Waits for both the pending stop and 1.5 s, so opening never begins less than 1.5 s
            // after a stop starts.
            if (t is { IsCompleted: false })
                await Task.WhenAll([_currentCameraTCS!.Task, Task.Delay(1500)]);

            // opened at xaml
            if (_isLoaded && _startCameraCTS == null)
            {
                if (NumCamerasDetected > 0)
                {
                    // Dropping the microphone keeps the camera opening without audio.
                    if (NumMicrophonesDetected > 0)
                        Microphone = null;

                    ChooseCameraToStart();
                }
            }
            else
            {
                // A camera is still attached, so only detection is switched back on.
                if (Camera != null)
                {
                    _ = Task.Delay(1500)
                        .ContinueWith(t => { BarCodeDetectionEnabled = true; });

                    return;
                }

                // Cameras have not been enumerated yet; cameraView_CamerasLoaded starts the camera
                // later if playing is still requested.
                if (!_isLoaded)
                    return;

                ChooseCameraToStart();
            }
            return;
        }

        // stop the camera
        BarCodeDetectionEnabled = false;
        // Does nothing unless IsCameraPreviewPlaying is already false.
        await ManualStopCameraAsync();
    }


    public async Task StopAndReleaseCameraAsync()
    {
        // Order: cancel pending work, stop, detach the handler, dispose the native view, then
        // complete the channel so the consumer loop ends.
        _startCameraCTS?.Cancel();
        _stopCameraCTS?.Cancel();
        await ManualStopCameraAsync();
        Handler?.DisconnectHandler();
        ForceDisposeHandler();
        _playStopChannel.Writer.TryComplete();
    }

    /// <summary>
    /// Disposes the platform view of the disconnected handler and clears the handler, so the
    /// camera is released at once instead of when the page is collected.
    /// </summary>
    private void ForceDisposeHandler()
    {
        (Handler?.PlatformView as IDisposable)?.Dispose();
        Handler = null;
    }

    private void ChooseCameraToStart()
    {
        // With no cameras listed, nothing starts.
        if ((Cameras?.Count ?? 0) < 1)
            return;

        Camera = Cameras.First();
        StartCamera(true);
    }

    private void cameraView_CamerasLoaded(object? sender, EventArgs e)
    {
        _isLoaded = true;

        // Loading the list only starts the camera when playing is requested.
        if (!IsCameraPreviewPlaying)
            return;

        var vm = App.CurrentViewModel;
        vm.BusyManager.IncreaseRequest();

        // With no camera counted yet, one more attempt runs 500 ms later.
        if (NumCamerasDetected > 0)
            InitCamera();
        else if (_startCameraCTS == null && IsCameraPreviewPlaying)
            _ = Task.Delay(500)
                .ContinueWith(t =>
                {
                    InitCamera();
                })
                .ConfigureAwait(false);

        vm.BusyManager.DecreaseRequest();
    }

    /// <summary>
    /// Returns at once while playing is requested; otherwise stops the camera on a worker thread
    /// and clears Camera only when the stop succeeds.
    /// </summary>
    private async Task ManualStopCameraAsync()
    {
        if (IsCameraPreviewPlaying)
            return;

        _currentCameraTCS = new TaskCompletionSource();

        TorchEnabled = false;

        try
        {
            _stopCameraCTS = new CancellationTokenSource();
            // The token only stops the work from being scheduled; it does not abort a stop that is
            // already running.
            await Task.Run(async () =>
            {
                CameraResult result = await StopCameraAsync();
                // A failed stop is thrown and swallowed below, leaving Camera set.
                if (result != CameraResult.Success)
                    throw new Exception();

                Camera = null;
            },
                _stopCameraCTS.Token);
        }
        catch (Exception) { }
        finally
        {
            // Completed on success, failure and cancellation alike, so a waiting start is always
            // released.
            _currentCameraTCS.TrySetResult();
        }
    }

    private void StartCamera(bool isManual = false)
    {
        _startCameraCTS = new CancellationTokenSource();
        var token = _startCameraCTS.Token;

        try
        {
            // Wait blocks the caller only until the start work is posted to the main thread, not
            // until the camera is running.
            Task.Run(
                       action: () =>
                       {
                           token.ThrowIfCancellationRequested();

                           MainThread.BeginInvokeOnMainThread(async () =>
                           {
                               // Automatic starts stop the camera first.
                               if (!isManual)
                                   // stop camera before start the camera under IOS
                                   _ = await StopCameraAsync();

                               await Task.Delay(1);

                               if (_targetPreviewSize.IsZero)
                               {
                                   // Each side is at least 720; for a 400×800 view the target is
                                   // 720×800, so 1280×720 is skipped and the smallest-area size
                                   // meeting both sides wins, for example 1920×1080.
                                   var targetWidth = Width > 720 ? Width : 720;
                                   var targeHeight = Height > 720 ? Height : 720;
                                   var resolutions = Camera.AvailableResolutions.Where(s => s.Width >= targetWidth && s.Height >= targeHeight)
                                       .OrderBy(s => s.Width * s.Height);
                                   // With no size large enough, this stays zero and is computed
                                   // again on the next start.
                                   _targetPreviewSize = resolutions.FirstOrDefault();
                               }

                               await StartCameraAsync(_targetPreviewSize)
                                   .ContinueWith(t =>
                                   {
                                       // Detection is switched on 1.5 s after the start finishes,
                                       // whatever its result.
                                       _ = Task.Delay(1500)
                                               .ContinueWith(t =>
                                               {
                                                   BarCodeDetectionEnabled = true;
                                               });
                                   });
                           });
                       },
                       token).Wait();
        }
        catch (Exception ex)
        {
            if (ex is TaskCanceledException or OperationCanceledException)
                IsCameraPreviewPlaying = false;
        }
    }

    // detection,...
    private void CameraView_BarcodeDetected(object? sender, BarcodeEventArgs args)
    {
        var barcode = args.Result.First()?.Text ?? string.Empty;
        // Clears the bound results after each detection.
        BarCodeResults = null;

        if (string.IsNullOrEmpty(barcode))
            return;

        #region Viewmodel

        var vm = App.CurrentViewModel;

        // The first matching view model is cached and never replaced; the else-if caches at most
        // one per call.
        if (_qrViewModel == null && vm is QRCodeScanViewModel qVm)
            _qrViewModel = qVm;
        else if (_barCodeViewModel == null && vm is BarCodeScanViewModel bVm)
            _barCodeViewModel = bVm;

        #endregion

        #region Process
        // The scan view models take their results as the BarcodeScanning camera hands them over.
        _qrViewModel?.DetectionFinishedCommand?.Execute(
            new HashSet<BarcodeScanning.BarcodeResult> { new(BarcodeScanning.BarcodeFormats.QRCode, barcode, barcode) });
        // When both are cached, each receives the same text, tagged as QR code and as Code 128
        // respectively.
        _barCodeViewModel?.DetectionFinishedCommand?.Execute(
            new HashSet<BarcodeScanning.BarcodeResult> { new(BarcodeScanning.BarcodeFormats.Code128, barcode, barcode) });

        #endregion end process
    }

    /// <summary>
    /// Rounds total RAM in GB to even, adds one and caps at 10 threads; frame rate is twice that,
    /// capped at 15. For 3.6 GB: 4+1=5 threads, 10 fps; for 8 GB: 9 threads, 18 capped to 15 fps.
    /// </summary>
    private void AllocateThreadsByAvailableRAM()
    {
        // GC.Collect() is necessary to get a valid result
        GC.Collect();
        GC.WaitForPendingFinalizers();

        var gb = 2;
        var GByte = 1024.0 * 1024.0 * 1024.0;
        gb = (int)Math.Round(ServiceHelper.GetService<IDeviceService>().GetTotalMemory() / GByte, MidpointRounding.ToEven);
        gb += 1;
        gb = gb > 10 ? 10 : gb;
        var fps = gb * 2;
        fps = fps > 15 ? 15 : fps;

        BarCodeDetectionMaxThreads = gb;
        BarCodeDetectionFrameRate = fps;
    }

    private void InitCamera()
    {
        if (NumMicrophonesDetected > 0)
        {
            // Both the chosen and the listed microphones are cleared, so the camera opens without
            // audio.
            Microphone = null;
            Microphones = null;
        }
        Camera = Cameras.First();
        if (Camera == null)
            return;

        StartCamera();
    }

    private async Task ConsumePlayStopQueueAsync()
    {
        await foreach (var play in _playStopChannel.Reader.ReadAllAsync())
        {
            // Repeated equal values are dropped, so only real transitions reconfigure the camera.
            if (play != _lastState)
            {
                _lastState = play;
                var currentVM = App.CurrentViewModel;
                currentVM.BusyManager.IncreaseRequest();
                await ConfigureAsync(play);
                await Task.Delay(RequireCameraOpeningSessionMs);
                currentVM.BusyManager.DecreaseRequest();
            }
        }
    }

    #region Custom Scanning Image from file

#pragma warning disable CA2252 // Bạn phải chọn một ngôn ngữ theo phiên bản C# xem trước
#pragma warning disable CA1416 // Validate platform compatibility
    /// <summary>
    /// Takes a snapshot through a parameterless TakeSnap method found by reflection, crops it by
    /// the given ratios and decodes it.
    /// </summary>
    public string CustomScanningImage(BarcodeFormat format, float widthRatio = 1, float heightRatio = 1, float ratioStartX = 0, float ratioStartY = 0)
    {
        var platformView = Handler?.PlatformView;
        var bitmap = platformView?.GetType().GetMethod("TakeSnap", Type.EmptyTypes)?.Invoke(platformView, null) as Bitmap;
        var preview = ImageHelper.CropByPreviewImage(bitmap, widthRatio, heightRatio, ratioStartX, ratioStartY);
        // Built on the first call and reused, so later calls keep the format list from that first
        // call.
        _barcodeReaderGeneric ??= new BarcodeReaderGeneric
        {
            AutoRotate = true,
            Options = new DecodingOptions { TryHarder = false, PossibleFormats = [format] },
        };
        return ServiceHelper.GetService<IBarcodeService>().ScanBarcode(preview, _barcodeReaderGeneric);
    }
#pragma warning restore CA1416 // Validate platform compatibility
#pragma warning restore CA2252 // Bạn phải chọn một ngôn ngữ theo phiên bản C# xem trước

    #endregion
}
