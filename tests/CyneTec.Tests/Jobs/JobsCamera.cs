using SkiaSharp;
using Stubs.Backend;
using Stubs.Device;
using Xunit;
using ZXing;

namespace CyneTec.Tests.Jobs;

// The camera jobs (barcode, OCR, owner update by photo, event check-in) on the start: the device's camera is shown a picture with the `camera` command.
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
    public void The_VIN_is_read_from_the_frames_barcode_label()
    {
        Home();
        Do("tap \"Mc infor register motocycle\"", "tap \"Scan ocr motorcycle\"", "tap Scan");
        WaitAllowing("BarCodeScanPage");
        // The label carries the stamping style at 2–6 and the serial number at 7–13; the backend knows the VIN they stand for (not this one).
        Do("camera " + Picture(BarcodeFormat.CODE_39, "B6SG3190NK9999"));
        Wait("Alert not found");
        // A lookup that fails (no network) is told, and the scanner reads again.
        Do("answer OK", "network off", "camera " + Picture(BarcodeFormat.CODE_39, "B6SG3190NK0002"));
        Wait("Api error title");
        Do("answer OK", "network on", "camera " + Picture(BarcodeFormat.CODE_39, "B6SG3190NK0002"));
        Assert.Contains("«MH3SG3190NK000002»", Wait("Content vin code id"));
    }

    /// <summary>From the home page: the VIN read by OCR from the frame's picture, the bike's phone typed, and Next.</summary>
    void RegisterByOcr(string vin, string tel)
    {
        Do("tap \"Mc infor register motocycle\"", "tap \"Scan ocr motorcycle\"", "tap \"Scan ocr motorcycle\"");
        WaitAllowing("Scan ocr no frame");
        Do("camera " + Picture(BarcodeFormat.QR_CODE, "frame") + " | SO KHUNG: " + vin);
        Wait("OCRSubmitConfirmationPopup");
        Do("tap OK");
        Assert.Contains($"«{vin}»", Wait("Content vin code vn"));
        Do("type telEntry " + tel, "tap \"Input infor go next\"");
    }

    [Fact]
    public void The_VIN_is_read_by_OCR_and_its_picture_stored()
    {
        // Two bikes for Minh: one with his account's phone (no SMS), one with another phone (an SMS code).
        Home("minh@example.com", d =>
        {
            foreach (var (vin, tel) in new[] { ("RLCUG0610KY000123", "0901234567"), ("RLCUG0610KY000456", "0907654321") })
                d["motorcycles"]!.AsArray().Add(new System.Text.Json.Nodes.JsonObject
                {
                    ["vin"] = vin, ["market"] = "VN", ["owner"] = null, ["tel"] = tel, ["engine_no"] = "G3R3E-" + vin[^7..],
                    ["model"] = new System.Text.Json.Nodes.JsonObject { ["model_code"] = "BJ9", ["model_name"] = "Grande" },
                });
        });
        // The choice of a text scan is offered while the OCR function is on in the settings.
        Do("tap \"Menu settings\"", "tap ocrSwitch", "tap \"Menu home\"");
        // The frame's picture, and the text printed in it that the recognizer reads; the picture is stored, and named for the registration's request.
        RegisterByOcr("RLCUG0610KY000123", "0901234567");
        Until(() => Store.Root["s3"]!["prd-yta-appdb-comn"]!.AsObject().Any(o => o.Key.EndsWith("_RLCUG0610KY000123.jpg") && o.Value!.ToString().Length > 100));
        Wait("VerificationSucceededPage");
        string Photo(string vin) => Store.Str(Store.Rows("requests").Single(r => Store.Str(r, "vin") == vin), "vin_file_name");
        Until(() => Photo("RLCUG0610KY000123")?.EndsWith("_RLCUG0610KY000123.jpg") == true);

        Do("back");
        Wait("HomePage");
        RegisterByOcr("RLCUG0610KY000456", "0907654321");
        Wait("Verification sms");
        Do("type 8 " + SmsCode(), "tap OK");
        Wait("VerificationSucceededPage");
        Until(() => Photo("RLCUG0610KY000456")?.EndsWith("_RLCUG0610KY000456.jpg") == true);
    }

    [Fact]
    public void The_owner_info_update_is_applied_with_a_photo_of_the_papers()
    {
        Home();
        // Registration with another phone than the bike's (E004) offers the owner info update.
        Do("tap \"Mc infor register motocycle\"", "type vinEntry MH3SG3190NK000002", "type telEntry 081200000000", "tap \"Input infor go next\"");
        Wait("Hint phone error vin code incorrect 8888");
        Do("tap \"Verification error apply owner info update\"", "camera " + Picture(BarcodeFormat.QR_CODE, "papers"), "tap \"Taking mc photo dialog take photo\"");
        WaitAllowing("Input infor go next");
        Do("tap \"Input infor go next\"");
        Wait("(OK)");
        // Cancelling the code's dialog gives the fields back: the phone is corrected and the application sent again.
        Do("tap Cancel", "type telEntry 081299998888", "tap \"Input infor go next\"");
        Wait("(OK)");
        Do("type 7 " + SmsCode(), "tap OK");
        Wait("ThankYouPage");
        var applied = Store.Rows("warranty_applications").Single();
        Assert.Equal("081299998888", Store.Str(applied, "tel"));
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
    public void The_event_is_checked_in_with_its_QR_code()
    {
        // The festival's check-in opens on its first day, a minute from now.
        Home(data: d =>
        {
            var festival = d["campaigns"]![1]!;
            (festival["promotion_pattern"], festival["start_date"], festival["end_date"]) =
                ("EVENT_PARTICIPATION", DateTime.UtcNow.AddMinutes(1).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"), "2099-12-31T00:00:00Z");
        });
        Do("tap campaignListButton", "tap Riding Day", "tap \"Check in\"");
        WaitAllowing("Qr code top text");
        Do("camera " + Picture(BarcodeFormat.QR_CODE, "RIDE2026"));
        Wait("Success");
        Assert.NotNull(Store.Rows("campaigns").Single(c => Store.Str(c, "event_code") == "RIDE2026")["checkins"]?["uid-id-1"]);

        // Checked in once; and the festival's code is out of its period before it starts.
        foreach (var (campaign, code, error) in new[] { ("Riding Day", "RIDE2026", "Error already check in"), ("Past festival", "FEST2025", "Error out of period") })
        {
            Do("answer OK", "back", $"tap \"{campaign}\"", "camera " + Picture(BarcodeFormat.QR_CODE, code), "tap \"Check in\"");
            Wait(error);
        }
    }
}
