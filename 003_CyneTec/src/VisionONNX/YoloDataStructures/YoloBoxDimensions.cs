/*
 * Turns a raw detection array of two corners into a position and size.
 */
namespace CyneTec.VisionONNX.YoloDataStructures
{
    public class YoloBoxDimensions
    {
        public int BoxNumber { get; set; }
        public float X { get; }

        public float Y { get; }

        public float Height { get; }

        public float Width { get; }
        /// <summary>
        /// Holds a reference to the array passed in, so later changes to that array show through
        /// here; X, Y, Width and Height are fixed at construction.
        /// </summary>
        public float[] OriginalStuff { get; }
        public YoloBoxDimensions(int boxNumber, float[] originalStuff)
        {
            BoxNumber = boxNumber;
            OriginalStuff = originalStuff;
            X = originalStuff[0];
            Y = originalStuff[1];
            // Reads the array as [x1, y1, x2, y2]. For [10, 20, 40, 60] this gives X=10, Y=20,
            // Width=30, Height=40. An array shorter than four elements throws.
            Width = originalStuff[2] - originalStuff[0];
            Height = originalStuff[3] - originalStuff[1];
        }
    }
}
