/*
 * Stores a box as its center point plus width and height.
 */
namespace CyneTec.VisionONNX.YoloDataStructures
{
    public class CenterWHBox
    {
        public float XCenter { get; set; }
        public float YCenter { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        public override string ToString()
        {
            // Prints the values separated by spaces, in the order center X, center Y, width,
            // height.
            return $"{XCenter} {YCenter} {Width} {Height}";
        }
    }
}
