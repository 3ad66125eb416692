/*
 * A 2D point with double coordinates.
 */
namespace CyneTec.VisionONNX.YoloDataStructures;
public class Point
{
    public double X { get; set; }
    public double Y { get; set; }

    public double DistanceTo(Point point)
    {
        // Euclidean distance; for example, (0,0) to (3,4) gives 5.
        return Math.Abs(Math.Sqrt((X - point.X) * (X - point.X) + (Y - point.Y) * (Y - point.Y)));
    }
}
