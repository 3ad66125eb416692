// Stand-in of the device's text recognizer: it reads the lines of text that the device's camera frame carries.
using System.Text.RegularExpressions;
using Android.App;
using CyneTec.Helpers;
using CyneTec.Models.OCR;
using CyneTec.Navigation;
using CyneTec.Views.Pages;
using SkiaSharp;

namespace CyneTec.Services;

public class TextRecognizerService : ITextRecognizerService
{
    const int ScanTimeoutMilliseconds = 30000;
    TaskCompletionSource<VinModel> _scan;

    /// <summary>
    /// Starts a scan and opens the scan page over the current page.
    /// </summary>
    public void InitViewScan()
    {
        _scan = new TaskCompletionSource<VinModel>();
        MainThread.BeginInvokeOnMainThread(async () => await ServiceHelper.GetService<INavigationService>().PushToPageAsync<ScanVinTextPage>());
    }

    /// <summary>
    /// Reads the camera's frames until one carries a VIN, then closes the scan page. A scan that
    /// finds none within the time limit ends with the TIMEOUT VIN; a closed scan ends with null.
    /// </summary>
    public async Task<VinModel> GetVinTextFromVideoAsync()
    {
        var scan = _scan;
        if (scan is null)
        {
            return null;
        }

        await Task.Delay(Constant.Vision.CameraStartupDelayMilliseconds);
        var deadline = DateTime.UtcNow.AddMilliseconds(ScanTimeoutMilliseconds);
        while (!scan.Task.IsCompleted)
        {
            if (AndroidDevice.Camera is { } frame && FindVin(frame.TextLines) is { } vin)
            {
                scan.TrySetResult(new VinModel { VIN = vin, ImgData = ToSKBitmap(frame.Image) });
            }
            else if (DateTime.UtcNow >= deadline)
            {
                scan.TrySetResult(new VinModel { VIN = Constant.Vision.TimeOutRecognizeText });
            }
            else
            {
                await Task.WhenAny(scan.Task, Task.Delay(100));
            }
        }

        await ClosePageAsync();
        return await scan.Task;
    }

    public void CloseScanOcr()
    {
        _scan?.TrySetResult(null);
        MainThread.BeginInvokeOnMainThread(async () => await ClosePageAsync());
    }

    public void ClearVisionService()
    {
        _scan?.TrySetResult(null);
        _scan = null;
    }

    public bool ChangeFlashTorchState(bool state)
    {
        AndroidDevice.TorchOn = state;
        return AndroidDevice.TorchOn;
    }

    /// <summary>
    /// The first line that holds a VIN once upper-cased and stripped of spaces and symbols.
    /// </summary>
    static string FindVin(IEnumerable<string> lines)
    {
        foreach (var line in lines)
        {
            var text = Regex.Replace(line.ToUpperInvariant(), Constant.Vision.SpecialKeyToRemove, string.Empty).Replace(" ", string.Empty);
            var match = Regex.Match(text, Constant.Vision.VinPattern);
            if (match.Success)
            {
                return match.Value;
            }
        }

        return null;
    }

    static SKBitmap ToSKBitmap(Android.Graphics.Bitmap image)
    {
        using var stream = new MemoryStream();
        image.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stream);
        stream.Position = 0;
        return SKBitmap.Decode(stream);
    }

    static async Task ClosePageAsync()
    {
        if (Shell.Current?.CurrentPage is ScanVinTextPage)
        {
            await ServiceHelper.GetService<INavigationService>().PopPageAsync();
        }
    }
}
