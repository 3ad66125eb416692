/*
 * A popup page that shows a bitmap in a cropper with a fixed 4:3 crop ratio and lets the user
 * rotate it, crop it and return the result as encoded image bytes. The cropped bytes go to both
 * DoneTask and the optional callback. Cancel, back and leaving the page complete DoneTask with
 * null instead. The first result set on DoneTask wins. Rotation waits a short delay, and a new tap
 * cancels any rotation still waiting.
 */
using Mopups.Pages;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using System.Threading.Tasks;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Views.Controls;
using CyneTec.Views.Themes;

namespace CyneTec.Views.Pages;

public partial class PhotoCroppingPage : PopupPage
{
    private PhotoCropperCanvasView _photoCropper;
    private SKBitmap _croppedBitmap;
    /// <summary>
    /// Called only from the Done path, with the same bytes that complete DoneTask.
    /// </summary>
    private Action<byte[]> _finishCroppingCallback;
    /// <summary>
    /// Blocks a second Done tap while one is still being handled. It is cleared both when the crop
    /// area is rejected and when encoding finishes.
    /// </summary>
    private bool _isProcess = false;
    private int ful;
    /// <summary>
    /// Delay in milliseconds before a rotation runs. A tap within this window cancels the pending
    /// rotation, so a burst of taps rotates only once.
    /// </summary>
    private const int _pressDelayMillis = 100;
    private CancellationTokenSource _cancellationTokenSource;

    /// <summary>
    /// Raises the property change only when the stored value in ful actually changes.
    /// </summary>
    public int HeightDevice
    {
        get => ful;
        set
        {
            if (ful == value)
            {
                return;
            }

            ful = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Completed once with the cropped bytes, or with null on cancel, back or disappearing. Later
    /// TrySetResult calls have no effect.
    /// </summary>
    public TaskCompletionSource<byte[]> DoneTask { get; }

    public PhotoCroppingPage(SKBitmap bitmap, Action<byte[]> finishCallback = null)
    {
        DoneTask = new TaskCompletionSource<byte[]>();

        InitializeComponent();
        
        _finishCroppingCallback = finishCallback;

        _croppedBitmap = bitmap;

        _photoCropper = new PhotoCropperCanvasView(bitmap, 4f / 3f);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // The cropper is built in the constructor but attached to the visual tree only here.
        canvasViewHost.Children.Add(_photoCropper);

        root.BackgroundColor = ThemeUtil.GetResourceColorByKey("BackgroundCoverColor");
        BelbeRixHelper.Treasure(this, null, null, null, null, null);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Sets a null result for callers awaiting DoneTask if the page closes without a result.
        if (!DoneTask.Task.IsCompleted)
        {
            DoneTask?.TrySetResult(null);
        }
    }

    protected override bool OnBackButtonPressed()
    {
        DoneTask.TrySetResult(null);

        // Returning true consumes the back press, so the page is not popped here.
        return true;
    }

    public void SetFileResult(Stream file)
    {
        // Load original photo
        var originalBitmap = LoadBitmap(file);
        // The newly loaded bitmap becomes the source for rotation and painting. The cropper is
        // then rebuilt around it.
        _croppedBitmap = originalBitmap;

        canvasViewHost.Children.Clear();

        _photoCropper = new PhotoCropperCanvasView(originalBitmap, 4f / 3f);

        canvasViewHost.Children.Add(_photoCropper);
    }

    private async void OnDoneButtonClickedAsync(object sender, EventArgs args)
    {
        if (_isProcess)
        {
            return;
        }

        _isProcess = true;

        // Check valid crop area
        if (!_photoCropper.IsValidCropArea)
        {
            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("PhotoCroppingPage_ErrorMessage_CropPhoto"), I18nHelper.Get("PhotoCroppingPage_ErrorTitle_CropPhoto"));
            _isProcess = false;
            return;
        }

        gridLoading.IsVisible = true;
        // Cropping and encoding run off the UI thread. _croppedBitmap is replaced by the cropped
        // result before encoding.
        var bytes = await Task.Run(() =>
        {
            _croppedBitmap = _photoCropper.CroppedBitmap;

            var image = SKImage.FromBitmap(_croppedBitmap);
            return image.Encode().ToArray();
        });

        // Invoke callback and return cropped photo
        _finishCroppingCallback?.Invoke(bytes);
        DoneTask.TrySetResult(bytes);
        gridLoading.IsVisible = false;
        root.BackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent;
        _isProcess = false;
    }

    private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
    {
        using (var canvas = args.Surface.Canvas)
        {
            var info = args.Info;

            // Draw background
            canvas.Clear();

            // Draw cropped bitmap here for drawing screenshot
            DrawBitmap(canvas, _croppedBitmap, info.Rect);
        }
    }

    // Load a bitmap from the stream
    private static SKBitmap LoadBitmap(Stream file)
    {
        using (file)
        {
            return SKBitmap.Decode(file);
        }
    }

    // Draw a bitmap in the center of the canvas
    private static void DrawBitmap(SKCanvas canvas, SKBitmap bitmap, SKRect dest, SKPaint paint = null)
    {
        var scaleRfPrefer = 1.0f;

        // The bitmap is fitted inside dest while keeping its aspect ratio. For example, with dest
        // 1000x800 and a 500x500 bitmap, the scale is min(2, 1.6) = 1.6, giving 800x800.
        scaleRfPrefer = Math.Min(dest.Width / bitmap.Width, dest.Height / bitmap.Height);
        var dispRect = CalculateDisplayRect(dest, scaleRfPrefer * bitmap.Width, scaleRfPrefer * bitmap.Height);
        canvas.DrawBitmap(bitmap, dispRect, paint);
    }

    // Calculate a rectangle representing where the bitmap will be drawn
    private static SKRect CalculateDisplayRect(SKRect dest, float bmpWidth, float bmpHeight)
    {
        var left = 0f;
        var top = 0f;

        // Centres the scaled size in dest. Continuing the example, left = (1000-800)/2 = 100 and
        // top = 0, then both are shifted by dest's origin.
        left = (dest.Width - bmpWidth) / 2;
        top = (dest.Height - bmpHeight) / 2;

        left += dest.Left;
        top += dest.Top;

        return new SKRect(left, top, left + bmpWidth, top + bmpHeight);
    }

    private void OnRotateButtonClicked(object sender, EventArgs e)
    {
        if (_cancellationTokenSource != null && !_cancellationTokenSource.IsCancellationRequested)
        {
            _cancellationTokenSource.Cancel();
        }

        _cancellationTokenSource = new CancellationTokenSource();

        Task.Delay(_pressDelayMillis, _cancellationTokenSource.Token)
            .ContinueWith(t =>
            {
                if (!t.IsCanceled)
                {
                    // Width and height are swapped for a quarter turn, so a 400x300 bitmap becomes
                    // 300x400.
                    var rotatedBitmap = new SKBitmap(_croppedBitmap.Height, _croppedBitmap.Width);
                    try
                    {
                        using (var canvas = new SKCanvas(rotatedBitmap))
                        {
                            canvas.Clear();
                            // Shifting right by the old height and then rotating 90 degrees
                            // clockwise keeps the drawn image inside the new bounds. A point (x,
                            // y) lands at (height - y, x).
                            canvas.Translate(_croppedBitmap.Height, 0);
                            canvas.RotateDegrees(90);

                            canvas.DrawBitmap(_croppedBitmap, new SKPoint(0, 0));
                        }
                        _croppedBitmap = rotatedBitmap;
                        _photoCropper = new PhotoCropperCanvasView(rotatedBitmap, 4f / 3f);

                        this.canvasViewHost.Clear();
                        this.canvasViewHost.Children.Add(_photoCropper);
                    }
                    finally
                    {
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                    }
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
    }

    private void OnCancelButtonClicked(object sender, EventArgs e)
    {
        canvasViewHost.Clear();
        // Completes with null; if a result was already set, this has no effect.
        DoneTask.TrySetResult(null);
        root.BackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent;
    }
}
