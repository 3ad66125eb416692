/*
 * Adds a label, confidence and color to a detection's dimensions, with rectangle and center
 * derived from them.
 */
using System.Drawing;

namespace CyneTec.VisionONNX.YoloDataStructures
{
    public class YoloBoundingBox
    {
        public YoloBoxDimensions Dimensions { get; set; }
        public string Label { get; set; }
        public float Confidence { get; set; }
        /// <summary>
        /// Rect and Center are rebuilt on every read and throw if Dimensions is not yet set.
        /// </summary>
        public RectangleF Rect => new RectangleF(Dimensions.X, Dimensions.Y, Dimensions.Width, Dimensions.Height);
        public System.Drawing.Color BoxColor { get; set; }
        /// <summary>
        /// For X=10, Y=20, Width=30, Height=40, the center is (25, 40).
        /// </summary>
        public CyneTec.VisionONNX.YoloDataStructures.Point Center =>
            new CyneTec.VisionONNX.YoloDataStructures.Point
            {
                X = Dimensions.X + (Dimensions.Width / 2),
                Y = Dimensions.Y + (Dimensions.Height / 2)
            };
    }
}
