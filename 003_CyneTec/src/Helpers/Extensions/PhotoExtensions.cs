namespace CyneTec.Helpers.Extensions;

/// <summary>
/// Taking or picking a photo into the app's cache under a given file name; a cancelled capture
/// or pick gives an empty path.
/// </summary>
public static class PhotoExtensions
{
    public static async Task<string> CancelableTakePhotoAsync(this string fileName) =>
        await SaveAsync(await MediaPicker.Default.CapturePhotoAsync(), fileName);

    public static async Task<string> CancelablePickPhotoAsync(this string fileName) =>
        await SaveAsync(await MediaPicker.Default.PickPhotoAsync(), fileName);

    private static async Task<string> SaveAsync(FileResult photo, string fileName)
    {
        if (photo == null)
        {
            return string.Empty;
        }

        var path = Path.Combine(FileSystem.CacheDirectory, fileName);
        using (var source = await photo.OpenReadAsync())
        using (var target = File.Create(path))
        {
            await source.CopyToAsync(target);
        }

        return path;
    }
}
