namespace CyneTec.Views.Controls;

/// <summary>
/// Five stars showing a rating Value from 0 to 5, in whole and half stars.
/// </summary>
public class RatingView : HorizontalStackLayout
{
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(RatingView), 0d, propertyChanged: (b, o, n) => ((RatingView)b).UpdateStars());

    public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

    public RatingView()
    {
        Spacing = 2;
        for (int i = 0; i < 5; i++)
        {
            var star = new StarView { WidthRequest = 16, HeightRequest = 16, EnableTouchEvents = false };
            star.ColorOn = Color.FromArgb("#F09235");
            Children.Add(star);
        }
        UpdateStars();
    }

    private void UpdateStars()
    {
        for (int i = 0; i < Children.Count; i++)
        {
            ((StarView)Children[i]).RatingFillType = GetFillType(Value, i);
        }
    }

    /// <summary>
    /// The fill of the star at index (0 to 4): 3.5 gives three full stars, one half and one empty.
    /// </summary>
    public static StarView.RatingType GetFillType(double value, int index)
    {
        var rest = value - index;
        return rest >= 0.75 ? StarView.RatingType.Full : rest >= 0.25 ? StarView.RatingType.Half : StarView.RatingType.Empty;
    }
}
