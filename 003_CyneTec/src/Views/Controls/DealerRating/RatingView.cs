namespace CyneTec.Views.Controls.DealerRating;

/// <summary>
/// The dealer rating pages' star row; the same stars as Controls.RatingView.
/// </summary>
public class RatingView : Controls.RatingView
{
}
