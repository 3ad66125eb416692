/*
 * Checks the photo cropper's starting frame and its size check on a 400 by 200 photo whose left
 * half is red and right half blue.
 */
using CyneTec.Views.Controls;
using SkiaSharp;
using Xunit;

namespace CyneTec.Tests.Screens;

public class PhotoCropperTests
{
    // The cropping page sends the framed part of the photo, and refuses a frame that is too small.
    [Fact]
    public void CropsTheCentredFrameAndRejectsATinyOne()
    {
        using var photo = new SKBitmap(400, 200);
        using (var canvas = new SKCanvas(photo))
        {
            canvas.Clear(SKColors.Red);
            canvas.DrawRect(SKRect.Create(200, 0, 200, 200), new SKPaint { Color = SKColors.Blue });
        }

        // A 4:3 frame as tall as the 200-pixel photo is about 266 wide, so when centred it runs
        // from x 67 to 333 and crosses the colour change at 200.
        var cropper = new PhotoCropperCanvasView(photo, 4f / 3f);
        Assert.True(cropper.IsValidCropArea);
        using var cropped = cropper.CroppedBitmap;
        Assert.Equal((266, 199), (cropped.Width, cropped.Height));
        Assert.Equal(SKColors.Red, cropped.GetPixel(10, 100));
        Assert.Equal(SKColors.Blue, cropped.GetPixel(cropped.Width - 10, 100));

        cropper.CropRect = SKRect.Create(0, 0, 10, 10);
        Assert.False(cropper.IsValidCropArea);
    }
}
