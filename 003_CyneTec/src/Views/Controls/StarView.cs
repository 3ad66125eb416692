/*
 * Draws one star whose fill shows a full, half or empty rating in a single colour, and adds two
 * small companions: a layout that carries a star's rating number and a button that toggles a
 * selected state. Any change to the colour or the fill type rebuilds both brushes of the star
 * path, so the star always matches its current property values.
 */
using Microsoft.Maui.Controls.Shapes;

namespace CyneTec.Views.Controls;

/// <summary>
/// One five-pointed star, filled with ColorOn.
/// </summary>
public class StarView : ContentView
{
    public enum RatingType
    {
        Full,
        Half,
        Empty
    }

    /// <summary>
    /// SVG-style path data; Stretch.Uniform on the path scales it to the view's size while keeping
    /// its proportions.
    /// </summary>
    private const string StarData = "M12,17.27L18.18,21L16.54,13.97L22,9.24L14.81,8.62L12,2L9.19,8.62L2,9.24L7.45,13.97L5.82,21L12,17.27Z";

    public static readonly BindableProperty ColorOnProperty = BindableProperty.Create(nameof(ColorOn), typeof(Color), typeof(StarView), Colors.Gray, propertyChanged: (b, o, n) => ((StarView)b).UpdateFill());
    public static readonly BindableProperty RatingFillTypeProperty = BindableProperty.Create(nameof(RatingFillType), typeof(RatingType), typeof(StarView), RatingType.Full, propertyChanged: (b, o, n) => ((StarView)b).UpdateFill());
    /// <summary>
    /// With touch events off, the star becomes InputTransparent, so taps pass through it to the
    /// elements behind it.
    /// </summary>
    public static readonly BindableProperty EnableTouchEventsProperty = BindableProperty.Create(nameof(EnableTouchEvents), typeof(bool), typeof(StarView), true, propertyChanged: (b, o, n) => ((StarView)b).InputTransparent = !(bool)n);

    public Color ColorOn { get => (Color)GetValue(ColorOnProperty); set => SetValue(ColorOnProperty, value); }
    public RatingType RatingFillType { get => (RatingType)GetValue(RatingFillTypeProperty); set => SetValue(RatingFillTypeProperty, value); }
    public bool EnableTouchEvents { get => (bool)GetValue(EnableTouchEventsProperty); set => SetValue(EnableTouchEventsProperty, value); }

    private readonly Microsoft.Maui.Controls.Shapes.Path _path = new()
    {
        Data = (Geometry)new PathGeometryConverter().ConvertFromInvariantString(StarData),
        Aspect = Stretch.Uniform,
        StrokeThickness = 1
    };

    public StarView()
    {
        Content = _path;
        // Property-changed callbacks run only when a value changes. Without this call the default
        // Gray and Full would never be painted.
        UpdateFill();
    }

    private void UpdateFill()
    {
        // The stroke always uses ColorOn, so an empty star still shows its outline.
        _path.Stroke = new SolidColorBrush(ColorOn);
        // Half uses a horizontal gradient from (0,0) to (1,0) with both stops at 0.5. That gives a
        // hard edge: the left half is ColorOn and the right half is transparent. Empty, and any
        // other value, falls to a transparent fill.
        _path.Fill = RatingFillType switch
        {
            RatingType.Full => new SolidColorBrush(ColorOn),
            RatingType.Half => new LinearGradientBrush(new GradientStopCollection
            {
                new GradientStop(ColorOn, 0.5f),
                new GradientStop(Colors.Transparent, 0.5f)
            }, new Point(0, 0), new Point(1, 0)),
            _ => new SolidColorBrush(Colors.Transparent)
        };
    }
}

/// <summary>
/// The star of a rating row: holds its StarView and the rating it stands for.
/// </summary>
public class StarStackLayout : StackLayout
{
    public int StarParameter { get; set; }
}

/// <summary>
/// A feedback option button that toggles on and off.
/// </summary>
public class FeedbackButton : Button
{
    /// <summary>
    /// Each change of IsSelected moves the button into the "Selected" or "Normal" visual state. The
    /// default false is not a change, so no state is entered until the first change.
    /// </summary>
    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(FeedbackButton), false, propertyChanged: (b, o, n) => VisualStateManager.GoToState((FeedbackButton)b, (bool)n ? "Selected" : "Normal"));

    public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
}
