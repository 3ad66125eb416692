/*
 * Each test drives the app with the scripted steps from JobSteps (Do, Wait, WaitAllowing, Until),
 * then checks the result on the phone's data folder, in the backend store's mails, or after a
 * relaunch. The constructor writes a small solid-colour PNG that the camera or gallery steps hand
 * to the app, and Dispose removes it.
 */
using System.Text.RegularExpressions;
using SkiaSharp;
using Stubs.Backend;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// The jobs that keep or hand over files (a bike's picture, an inquiry's photo) and the local database across a restart, on the start.
public class JobsStorage : JobSteps
{
    /// <summary>
    /// A new GUID per instance, and xUnit builds one instance per test, so no two tests share or
    /// delete each other's picture.
    /// </summary>
    readonly string picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");

    public JobsStorage()
    {
        using var bitmap = new SKBitmap(120, 80);
        bitmap.Erase(SKColors.SteelBlue);
        using var file = File.Create(picture);
        bitmap.Encode(file, SKEncodedImageFormat.Png, 100);
    }

    public override void Dispose()
    {
        // The camera is cleared before the file goes, so no later test is handed a path that no
        // longer exists.
        Android.App.AndroidDevice.Camera = null;
        File.Delete(picture);
        base.Dispose();
    }

    [Fact]
    public void The_bikes_picture_is_taken_then_chosen_from_the_gallery_kept_in_the_phones_pictures_and_removed_with_the_bike()
    {
        Home();
        Do("camera " + picture, "tap 5", "tap \"Edit picture\"");
        Wait("Taking mc photo dialog title");
        Do("tap \"Taking mc photo dialog take photo\"");
        WaitAllowing("PhotoCroppingPage");
        Do("tap Done");
        Wait("NMAX 155");
        var pictures = Path.Combine(Phone.DataFolder, "home", "Pictures");
        // Exactly one PNG under Pictures: the cropped photo the app kept.
        Assert.Single(Directory.GetFiles(pictures, "*.png", SearchOption.AllDirectories));

        // The gallery holds the photo the camera took.
        Do("tap 5", "tap \"Edit picture\"", "tap \"Taking mc photo dialog choose from library\"");
        var gallery = WaitAllowing("== Gallery ==");
        // Group 1 keeps the name inside the brackets, so a line showing "(IMG_1_2.jpg)" gives
        // "IMG_1_2.jpg" to tap.
        var taken = Regex.Match(gallery, @"\((IMG_\d+_\d+\.jpg)\)").Groups[1].Value;
        Do("tap " + taken);
        Wait("PhotoCroppingPage");
        Do("tap Done");
        Wait("NMAX 155");
        // Still one file: choosing from the gallery replaces the kept picture rather than adding
        // one.
        Assert.Single(Directory.GetFiles(pictures, "*.png", SearchOption.AllDirectories));

        // Removed, the bike takes its picture with it.
        Do("tap 5", "tap \"Remove motorcycle page\"", "tap \"Remove button\"");
        Wait("Dialog warning");
        Do("answer OK");
        // Polled, because the picture is removed after the dialog closes, not at once.
        Until(() => Directory.GetFiles(pictures, "*.png", SearchOption.AllDirectories).Length == 0);
    }

    [Fact]
    public void An_inquiry_carries_a_photo_picked_from_the_gallery()
    {
        Home();
        Do("gallery " + picture, "tap Menu settings", "tap Contact us title", "tap \"Contact us add photo\"");
        WaitAllowing("== Gallery ==");
        Do("tap " + Path.GetFileName(picture), "type 4 \"My brake squeaks\"", "tap Contact us send");
        Wait("ThankForContactPage");
        var attached = Assert.Single(Store.Mails.Single()["attachments"]!.AsArray());
        // The attachment must be the constructor's bytes, base64-encoded and unchanged.
        Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(picture)), (string)attached!["content"]!);
    }

    [Fact]
    public void A_read_message_stays_read_after_a_restart_on_the_same_data()
    {
        Home();
        // Two unread before, one after Motor Club is opened.
        Assert.Contains("Menu message (2)", Do("tap \"Menu message\""));
        Do("tap \"Motor Club\"");
        Assert.Contains("Menu message (1)", Do("back"));

        // The read flag is kept in the phone's database, which the next start reads back.
        Launch();
        Wait("NMAX 155");
        Do("tap \"Menu message\"");
        Assert.Contains("Menu message (1)", Wait("Motor Club"));
    }
}
