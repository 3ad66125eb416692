/*
 * Display fields a reward item exposes: background color, image and benefit text.
 */
using Color = Microsoft.Maui.Graphics.Color;
namespace CyneTec.Models
{
    public interface IBaseRewardModel
    {
        Color BackgroundColor { get; set; }
        string DisplayImage { get; set; }
        string DisplayBenefit { get; set; }
    }
}
