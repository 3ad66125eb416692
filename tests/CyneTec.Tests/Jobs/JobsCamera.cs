using SkiaSharp;
using Stubs.Backend;
using Stubs.Device;
using Xunit;
using ZXing;

namespace CyneTec.Tests.Jobs;

// The camera jobs (J7, J8, J9, J21) on the start: the device's camera is shown a picture with the `camera` command.
public class JobsCamera : JobSteps
{
    readonly List<string> pictures = [];

    /// <summary>A picture file of <paramref name="text"/> as a <paramref name="format"/> code, for the camera to see.</summary>
    string Picture(BarcodeFormat format, string text)
    {
        var code = new BarcodeWriterPixelData { Format = format, Options = new() { Width = 400, Height = 200, Margin = 10 } }.Write(text);
        using var bitmap = new SKBitmap(new SKImageInfo(code.Width, code.Height, SKColorType.Bgra8888, SKAlphaType.Premul));
        System.Runtime.InteropServices.Marshal.Copy(code.Pixels, 0, bitmap.GetPixels(), code.Pixels.Length);
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
        pictures.Add(path);
        using var file = File.Create(path);
        bitmap.Encode(file, SKEncodedImageFormat.Png, 100);
        return path;
    }

    public override void Dispose()
    {
        // The next test's camera sees nothing yet.
        Android.App.AndroidDevice.Camera = null;
        pictures.ForEach(File.Delete);
        base.Dispose();
    }

    [Fact]
    public void J7_the_VIN_is_read_from_the_frames_barcode_label()
    {
        Home();
        Do("tap \"Mc infor register motocycle\"", "tap \"Scan ocr motorcycle\"", "tap Scan");
        WaitAllowing("BarCodeScanPage");
        // The label carries the stamping style at 2–6 and the serial number at 7–13; the backend knows the VIN they stand for.
        Do("camera " + Picture(BarcodeFormat.CODE_39, "B6SG3190NK0002"));
        Assert.Contains("«MH3SG3190NK000002»", Wait("Content vin code id"));
    }

    [Fact]
    public void J8_the_VIN_is_read_by_OCR_and_its_picture_stored()
    {
        Home("minh@example.com");
        // The choice of a text scan is offered while the OCR function is on in the settings.
        Do("tap \"Menu settings\"", "tap ocrSwitch", "tap \"Menu home\"");
        Do("tap \"Mc infor register motocycle\"", "tap \"Scan ocr motorcycle\"", "tap \"Scan ocr motorcycle\"");
        WaitAllowing("Scan ocr no frame");
        // The frame's picture, and the text printed in it that the recognizer reads.
        Do("camera " + Picture(BarcodeFormat.QR_CODE, "frame") + " | SO KHUNG: RLCUG0610KY000123");
        Wait("OCRSubmitConfirmationPopup");
        Do("tap OK");
        Assert.Contains("«RLCUG0610KY000123»", Wait("Content vin code vn"));
        Until(() => Store.Root["s3"]!["prd-yta-appdb-comn"]!.AsObject().Any(o => o.Key.EndsWith("_RLCUG0610KY000123.jpg") && o.Value!.ToString().Length > 100));
    }

    [Fact]
    public void J9_the_owner_info_update_is_applied_with_a_photo_of_the_papers()
    {
        Home();
        // J6 with another phone than the bike's (E004) offers the owner info update.
        Do("tap \"Mc infor register motocycle\"", "type vinEntry MH3SG3190NK000002", "type telEntry 081200000000", "tap \"Input infor go next\"");
        Wait("Hint phone error vin code incorrect 8888");
        Do("tap \"Verification error apply owner info update\"", "camera " + Picture(BarcodeFormat.QR_CODE, "papers"), "tap \"Taking mc photo dialog take photo\"");
        WaitAllowing("Input infor go next");
        Do("tap \"Input infor go next\"");
        Wait("(OK)");
        Do("type 7 " + SmsCode(), "tap OK");
        Wait("ThankYouPage");
        var applied = Store.Rows("warranty_applications").Single();
        Assert.Equal(("MH3SG3190NK000002", "UPDATE", "budi@example.com"), (Store.Str(applied, "vin"), Store.Str(applied, "apply_type"), Store.Str(applied, "mail_address")));
        var photo = Store.Str(applied, "image_url").Split('/', 3)[2];
        Assert.NotNull(Store.Root["s3"]!["prd-yta-appdb-comn"]![photo]);

        // A copy of the application, with the photo, goes to the owner's mail.
        Do("tap \"Thank you page send mail\"");
        Until(() => Store.Mails.Count == 1);
        var mail = Store.Mails.Single();
        Assert.Equal(("budi@example.com", 1), ((string)mail["to"]![0], mail["attachments"]!.AsArray().Count));
        Assert.Contains("MH3SG3190NK000002", (string)mail["body"]);
    }

    [Fact]
    public void J21_the_event_is_checked_in_with_its_QR_code()
    {
        Home();
        Do("tap campaignListButton", "tap Riding Day", "tap \"Check in\"");
        WaitAllowing("Qr code top text");
        Do("camera " + Picture(BarcodeFormat.QR_CODE, "RIDE2026"));
        Wait("Success");
        Assert.NotNull(Store.Rows("campaigns").Single(c => Store.Str(c, "event_code") == "RIDE2026")["checkins"]?["uid-id-1"]);
    }
}
