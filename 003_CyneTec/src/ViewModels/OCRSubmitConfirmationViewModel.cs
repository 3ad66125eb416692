/*
 * Shows a captured VIN image in a confirmation popup and, on OK, uploads it with a VIN string and
 * one annotation line per character. InitAsync stores the recognition result and its bitmap;
 * PaintSurfaceOCRResult shrinks that bitmap, draws it scaled for the screen and keeps the shrunk
 * copy in _skBitmapData, which OKAsync later encodes and sends. Annotation text comes from the
 * bounding boxes, or from the VIN when Locale is "VN". When the result's VIN is "TIMEOUT",
 * placeholder VIN and annotation lines padded to 17 characters are sent instead. Cancel closes the
 * popup and messages an empty file name; OK closes it and messages the returned one.
 */
namespace CyneTec.ViewModels;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Helpers;
using Messages;
using Models.OCR;
using Services;
using SkiaSharp;
using System.Drawing;
using Validators;
using VisionONNX.YoloDataStructures;

public partial class OCRSubmitConfirmationViewModel : BaseViewModel
{
    private bool _isVietNam => "VN".Equals(Locale);
    private const short ImageDisplaySize = 220;
    /// <summary>
    /// Seventeen zeros, the fallback VIN when no real characters are available.
    /// </summary>
    private const string DummyVin = "00000000000000000";
    /// <summary>
    /// Step between placeholder boxes along X: box i (0-based) sits at 0.05 * (i + 1), so 17 boxes
    /// run from 0.05 to 0.85.
    /// </summary>
    private const float DummyFirstXCoordinate = 0.05f;
    const float MaxImageFileSize = 0.3f;
    private SKBitmap _skBitmapData;

    VinModel _vinResult;

    /// <summary>
    /// False while no result is stored; a VIN of exactly "TIMEOUT" switches both the VIN and the
    /// annotations to placeholder data.
    /// </summary>
    bool _isSendDummyData => "TIMEOUT".Equals(_vinResult?.VIN);
        

    /// <summary>
    /// Displayed size, overwritten on every paint; the 200 default holds only until the first
    /// paint.
    /// </summary>
    [ObservableProperty]
    int _imgResizeWidth = 200;

    [ObservableProperty]
    int _imgResizeHeight = 200;

    public OCRSubmitConfirmationViewModel(IDataService dataService)
        : base(dataService, true, true, true, true)
    {
    }

    public async override Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        if (initData != null)
        {
            // The direct cast throws for any non-null initData that is not a VinModel.
            _vinResult = (VinModel)initData;
            // Until PaintSurfaceOCRResult runs, this full-size image is what OKAsync would send.
            _skBitmapData = _vinResult.ImgData;
        }
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        // Ignores taps while either command is still running, so a cancel cannot close the popup
        // in the middle of an upload.
        if (OKCommand.IsRunning || CancelCommand.IsRunning)
            return;

        await PopupNavigationService.PopAsync(animate: true);
        WeakReferenceMessenger.Default.Send(new ChangeOcrFileNameMessage(string.Empty));
    }

    [RelayCommand]
    private async Task OKAsync()
    {
        // IsBusy is checked too because painting sets it, so OK is ignored while the image is
        // still being shrunk and drawn.
        if (OKCommand.IsRunning || IsBusy || CancelCommand.IsRunning)
            return;

        if (ServiceUpdateHelper.IsUnderMaintenance)
        {
            ErrorHelper.ShowMaintenanceDialog();
            return;
        }

        // Without a connection the method returns with nothing sent and the popup left open.
        var internetAccess = await ErrorHelper.CheckInternetRequiredAsync();

        if (!internetAccess)
        {
            return;
        }

        // Both lines read _isSendDummyData, so a timed-out result gets placeholders in the
        // annotation and the VIN alike.
        var annotationData = _isVietNam ? GetAnnotationDataVN(_vinResult) : GetAnnotationDataID(_vinResult.YoloBoundingBoxes);
        var vinTextSend = _isSendDummyData ? CreateDummyVin(_vinResult.YoloBoundingBoxes) : _vinResult.VIN;

        // Sends whatever _skBitmapData holds now, normally the shrunk copy from painting, as
        // base64 JPEG at quality 100.
        var response = await DataService.SendVinOCRAsync(await ImageHelper.SKBitmapToBase64Async(_skBitmapData, SKEncodedImageFormat.Jpeg, 100), annotationData, vinTextSend);

        // The popup closes whatever the response; the file name is published only when the
        // response carries a non-empty one.
        await PopupNavigationService.PopAsync(animate: true);

        if (!string.IsNullOrEmpty(response?.FileName))
        {
            WeakReferenceMessenger.Default.Send(new ChangeOcrFileNameMessage(response.FileName));
        }
    }

    [RelayCommand]
    void PaintSurfaceOCRResult(SKSurface data)
    {
        IsBusy = true;
        // Each paint shrinks from the original ImgData, not from the previous result, so repeated
        // paints do not degrade the image further.
        _skBitmapData = ImageHelper.ReduceSize(_vinResult.ImgData, MaxImageFileSize);
        if (_skBitmapData is null || _skBitmapData.IsEmpty)
        {
            IsBusy = false;
            return;
        }

        using (var canvas = data.Canvas)
        {
            canvas.Clear();
            double density = Microsoft.Maui.Devices.DeviceDisplay.MainDisplayInfo.Density;
            // Fits the longer side to ImageDisplaySize and scales the other to keep the aspect
            // ratio: a 400x300 bitmap gives 220 by (int)(220 / 400 * 300) = 165.
            if (_skBitmapData.Width != _skBitmapData.Height)
            {
                if (_skBitmapData.Width > _skBitmapData.Height)
                {
                    ImgResizeWidth = ImageDisplaySize;
                    ImgResizeHeight = ((int)(ImageDisplaySize / (float)_skBitmapData.Width * _skBitmapData.Height));
                }
                else
                {
                    ImgResizeHeight = ImageDisplaySize;
                    ImgResizeWidth = ((int)(ImageDisplaySize / (float)_skBitmapData.Height * _skBitmapData.Width));
                }
            }
            else
            {
                ImgResizeWidth = ImgResizeHeight = ImageDisplaySize;
            }

            // A very thin image can truncate the short side to 0 (1000x3 gives 0.66, so 0), and
            // then nothing is drawn.
            if (ImgResizeHeight > 0 && ImgResizeWidth > 0)
            {
                // Sizes are multiplied by the display density to get pixels: at density 2 the
                // 220x165 case becomes a 440x330 bitmap, drawn at the top-left with
                // nearest-neighbour sampling.
                using (var resizeImage = _skBitmapData.Resize(new SKImageInfo((int)(ImgResizeWidth * density),
                    (int)(ImgResizeHeight * density)), new SKSamplingOptions(SKFilterMode.Nearest)))
                {
                    canvas.DrawBitmap(resizeImage, 0, 0);
                }
            }
        }
        IsBusy = false;
    }

    private string GetAnnotationDataID(IEnumerable<YoloBoundingBox> boxes)
    {
        if (_skBitmapData is null || _skBitmapData.IsEmpty)
            return string.Empty;

        if (_isSendDummyData)
        {
            return CreateIndoDummyAnnotationData(boxes);
        }

        // Lines are concatenated in box order and only the first 17 boxes count, whereas the
        // placeholder path keeps the 17 with the highest confidence.
        var strBuilder = string.Empty;

        // set 17 character
        foreach (var box in boxes.Count() > 17 ? boxes.Take(17) : boxes)
        {
            var boxLine = GetCharacterAnnotation(box.Label, box.Center.X, box.Center.Y, box.Rect.Width, box.Rect.Height);
            strBuilder += boxLine;
        }

        return strBuilder;
    }

    /// <summary>
    /// A timed-out result gets 17 placeholder lines; otherwise the text returned is produced from
    /// the VIN characters by GenerateVNAnnotationData.
    /// </summary>
    private string GetAnnotationDataVN(VinModel vinModel)
    {
        if (_skBitmapData is null || _skBitmapData.IsEmpty)
            return string.Empty;

        if (_isSendDummyData)
        {
            return GenerateDummnyAnnotationData(0);
        }

        var data = vinModel.ElementsData;
        int widthPredictionImg = _skBitmapData.Width;
        int heightPredictionImg = _skBitmapData.Height;

        string strBuilder = string.Empty;

        var characterResult = new Dictionary<string, RectangleF>();

        foreach (var item in data)
        {
            var dataString = item.Value;

            if (dataString.IsEmpty)
                continue;

            // The element rectangle is split evenly across the characters of its key: a 170-wide
            // element with a 17-character key gives 10-wide slices, slice i starting at X + 10 *
            // i.
            var rectLength = dataString.Width / item.Key.Length;
            var stringRecognize = VinValidator.Assist("666N", item.Key);

            for (int i = 0; i < stringRecognize.Length; i++)
            {
                var itemCpt = stringRecognize[i];
                var itemCptString = itemCpt.ToString();

                if (!_vinResult.VIN.Contains(itemCptString))
                    continue;

                var startX = dataString.X + rectLength * i;
                var subRect = new RectangleF(startX, dataString.Y, rectLength, dataString.Height);

                // The key adds the index, so the same character appearing twice in one element
                // does not collide; a repeated key across elements keeps the first rectangle.
                characterResult.TryAdd($"{itemCptString}{i}", subRect);
            }
        }

        foreach (var item in characterResult)
        {
            var boxLine = GetCharacterAnnotationVN(item.Key[0].ToString(), item.Value, widthPredictionImg, heightPredictionImg);
            strBuilder += boxLine;
        }

        return GenerateVNAnnotationData(vinModel.VIN);
    }

    /// <summary>
    /// Turns a pixel rectangle into centre and size as fractions of the image: X 100 and width 50
    /// in a 400-wide image give centre (100 + 25) / 400 = 0.3125 and width 0.125.
    /// </summary>
    private string GetCharacterAnnotationVN(string character, RectangleF rect, int widthPredictionImg, int heightPredictionImg)
    {
        var centerX = rect.X + rect.Width * 0.5f;
        var centerY = rect.Y + rect.Height * 0.5f;
        var width = rect.Width;
        var height = rect.Height;
        centerX /= widthPredictionImg;
        centerY /= heightPredictionImg;
        width /= widthPredictionImg;
        height /= heightPredictionImg;

        return GetCharacterAnnotation(character, centerX, centerY, width, height);
    }

    /// <summary>
    /// Real box lines come first, then placeholder lines up to 17. Each line ends in a newline, so
    /// Split yields one more piece than there are lines, hence the - 1: 12 boxes give 13 pieces, 12
    /// lines and 5 placeholders. No boxes give 17 placeholders.
    /// </summary>
    private string CreateIndoDummyAnnotationData(IEnumerable<YoloBoundingBox> boxes)
    {
        var endCharacterId = 0;
        if (boxes.Any())
        {
            string dummnyAnnotationData = string.Empty;
            var listBox = boxes.Count() > 17 ? boxes.OrderByDescending(i => i.Confidence).Take(17) : boxes;
            foreach (var box in listBox)
            {
                dummnyAnnotationData += GetCharacterAnnotation(box.Label, box.Center.X, box.Center.Y, box.Rect.Width, box.Rect.Height);
            }

            endCharacterId = dummnyAnnotationData.Split('\n').Length;

            return dummnyAnnotationData + GenerateDummnyAnnotationData(endCharacterId - 1);
        }

        return GenerateDummnyAnnotationData(endCharacterId);
    }

    /// <summary>
    /// Outside VN, box labels are joined (the 17 most confident when there are more) and padded
    /// with '0' to 17 characters: 14 one-character labels get 3 zeros. Labels that already reach 17
    /// characters get no padding.
    /// </summary>
    private string CreateDummyVin(IEnumerable<YoloBoundingBox> boxes)
    {
        if (_isVietNam)
        {
            return DummyVin;
        }

        var dummyVin = string.Empty;
        if (boxes.Any())
        {

            var listBox = boxes.Count() > 17 ? boxes.OrderByDescending(i => i.Confidence).Take(17) : boxes;

            foreach (var box in listBox)
            {
                dummyVin += box.Label;
            }

            var missingChar = 17 - dummyVin.Length;

            for (int i = 0; i < missingChar; i++)
            {
                dummyVin += "0";
            }

            return dummyVin;
        }

        return DummyVin;
    }

    /// <summary>
    /// Emits 17 - characterId lines of the form "0 x 0.1 0.1 0.1", with x stepping by
    /// DummyFirstXCoordinate; a characterId of 17 or more gives an empty string.
    /// </summary>
    private string GenerateDummnyAnnotationData(int characterId)
    {
        var strBuilder = string.Empty;
        for (int i = 0; i < 17 - characterId; i++)
        {
            var nullCharacter = GetCharacterAnnotation("0", DummyFirstXCoordinate * (i + 1), 0.1, 0.1f, 0.1f);
            strBuilder += nullCharacter;
        }

        return strBuilder;
    }

    /// <summary>
    /// One line per VIN character at the same fixed positions and size as the placeholders, so the
    /// line count follows the VIN length.
    /// </summary>
    private string GenerateVNAnnotationData(string vin)
    {
        var strBuilder = string.Empty;
        int itemId = 0;

        foreach (var item in vin)
        {
            var nullCharacter = GetCharacterAnnotation(item.ToString(), DummyFirstXCoordinate * (itemId + 1), 0.1, 0.1f, 0.1f);
            strBuilder += nullCharacter;
            itemId++;
        }

        return strBuilder;
    }

    /// <summary>
    /// Builds "label cx cy w h" plus a newline, with up to five decimals, trailing zeros dropped
    /// and '.' as separator in any device culture: ("A", 0.3125, 0.5, 0.125, 0.2) gives "A 0.3125
    /// 0.5 0.125 0.2\n".
    /// </summary>
    private string GetCharacterAnnotation(string character, double centerX, double centerY, float width, float height)
    {
        return string.Join(" ", character, centerX.ToString("0.#####", System.Globalization.CultureInfo.InvariantCulture),
                    centerY.ToString("0.#####", System.Globalization.CultureInfo.InvariantCulture),
                    width.ToString("0.#####", System.Globalization.CultureInfo.InvariantCulture),
                    height.ToString("0.#####", System.Globalization.CultureInfo.InvariantCulture) + "\n");
    }
}
