/*
 * Holds a crop rectangle that starts as the full bounds or, when an aspect ratio is given, as the
 * largest rectangle of that ratio centred along the bounds' longer axis, and exposes its corners
 * for placing the corner dots.
 */
using SkiaSharp;

namespace CyneTec.Helpers
{
    /// <summary>
    /// A helper class for corner dot positioning and handling
    /// </summary>
    class CroppingRectangle
    {
        const float MINIMUM = 10;
        SKRect _maxRect;
        float? _aspectRatio;

        public CroppingRectangle(SKRect maxRect, float? aspectRatio = null)
        {
            _maxRect = maxRect;
            _aspectRatio = aspectRatio;
            Rect = new SKRect(_maxRect.Left, _maxRect.Top, _maxRect.Right, _maxRect.Bottom);

            if (aspectRatio != null)
            {
                var r = (SKRect)Rect;
                var ratio = (float)aspectRatio;
                // Too wide for the ratio, so the width is cut: bounds 400x200 with ratio 1 give w
                // = 200, Left = 100 and Right = 300, keeping the full height.
                if (r.Width > ratio * r.Height)
                {
                    var w = ratio * r.Height;
                    r.Left = (_maxRect.Width - w) / 2;
                    r.Right = r.Left + w;
                }
                else
                {
                    var h = r.Width / ratio;
                    r.Top = (_maxRect.Height - h) / 2;
                    r.Bottom = r.Top + h;
                }

                Rect = r;
            }
        }

        /// <summary>
        /// Cropping Rectangle that holds the cropping information.
        /// </summary>
        public SKRect Rect { get; set; }

        /// <summary>
        /// Get the corners of the rectangle
        /// </summary>
        public SKPoint[] Corners
        {
            get
            {
                // A new array is built on each read, running clockwise from top-left: top-left,
                // top-right, bottom-right, bottom-left.
                var corners = new SKPoint[4];

                corners[0] = new SKPoint(Rect.Left, Rect.Top);
                corners[1] = new SKPoint(Rect.Right, Rect.Top);
                corners[2] = new SKPoint(Rect.Right, Rect.Bottom);
                corners[3] = new SKPoint(Rect.Left, Rect.Bottom);

                return corners;
            }
        }
    }
}
