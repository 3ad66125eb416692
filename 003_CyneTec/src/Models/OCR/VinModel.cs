/*
 * Bundles the result of reading a VIN: the recognised text, the source bitmap, the detected YOLO
 * boxes and named element rectangles.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CyneTec.VisionONNX.YoloDataStructures;
using SkiaSharp;

namespace CyneTec.Models.OCR
{
    // SPKT-2148 認証後にカメラ起動してVIN読み込みOCR
    public class VinModel
    {
        public string VIN { get; set; }
        
        public SKBitmap ImgData { get; set; }
        
        public IEnumerable<YoloBoundingBox> YoloBoundingBoxes { get; set; }
        
        public Dictionary<string, RectangleF> ElementsData { get; set; }

        /// <summary>
        /// Gives every member a non-null starting value (an empty string, an empty bitmap, an empty
        /// sequence and an empty dictionary), so a freshly built model has no null members.
        /// </summary>
        public VinModel()
        {
            VIN = string.Empty;
            ImgData = new SKBitmap();
            YoloBoundingBoxes = Enumerable.Empty<YoloBoundingBox>();
            ElementsData = new();
        }
    }
}
