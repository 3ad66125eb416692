/*
 * Plain data holder pairing an image source string with a display scale and an index.
 */
namespace CyneTec.ViewModels;
public class EarnedTimesImage
{
    public string ImageSource { get; set; }
    public double Scale { get; set; }
    public int Index { get; set; }

    public EarnedTimesImage(string imageSource, double scale, int index)
    {
        ImageSource = imageSource;
        Scale = scale;
        Index = index;
    }
}
