/*
 * Small drawing controls: a dashed line, a progress bar, a vertical gradient and a turned label.
 * Each bindable property's change callback copies the new value onto an inner view or onto the
 * control itself. These callbacks run only on a change, not for the default value. So the
 * constructors that need a starting look apply the defaults themselves; GradientBackgroundImage
 * and RotatedLabel do not.
 */
using Microsoft.Maui.Controls.Shapes;

namespace CyneTec.Views.Controls;

/// <summary>
/// A dashed horizontal line across the middle of the view.
/// </summary>
public class CustomDashLine : ContentView
{
    /// <summary>
    /// A new brush replaces the stroke on each change. The gray default reaches the line through
    /// the constructor.
    /// </summary>
    public static readonly BindableProperty LineColorProperty = BindableProperty.Create(nameof(LineColor), typeof(Color), typeof(CustomDashLine), Colors.Gray, propertyChanged: (b, o, n) => ((CustomDashLine)b)._line.Stroke = new SolidColorBrush((Color)n));
    /// <summary>
    /// Sets the control's own background, behind the line.
    /// </summary>
    public static readonly BindableProperty BarBackgroundColorProperty = BindableProperty.Create(nameof(BarBackgroundColor), typeof(Color), typeof(CustomDashLine), Colors.Transparent, propertyChanged: (b, o, n) => ((CustomDashLine)b).BackgroundColor = (Color)n);

    public Color LineColor { get => (Color)GetValue(LineColorProperty); set => SetValue(LineColorProperty, value); }
    public Color BarBackgroundColor { get => (Color)GetValue(BarBackgroundColorProperty); set => SetValue(BarBackgroundColorProperty, value); }

    /// <summary>
    /// From x 0 to 1 with both y values at zero, stretched to fill, the line spans the full width.
    /// The dash pattern is 4 on and 4 off, in stroke-thickness units.
    /// </summary>
    private readonly Line _line = new()
    {
        X1 = 0,
        X2 = 1,
        Aspect = Stretch.Fill,
        StrokeThickness = 1,
        StrokeDashArray = new DoubleCollection { 4, 4 },
        VerticalOptions = LayoutOptions.Center,
        HorizontalOptions = LayoutOptions.Fill
    };

    public CustomDashLine()
    {
        // Applies the default gray, since the change callback does not run for it.
        _line.Stroke = new SolidColorBrush(LineColor);
        Content = _line;
    }
}

/// <summary>
/// A bar filled from the left by Percentage (a fraction from 0 to 1).
/// </summary>
public class CustomProgressBar : Border
{
    /// <summary>
    /// Each change redraws the bar through UpdateBar.
    /// </summary>
    public static readonly BindableProperty PercentageProperty = BindableProperty.Create(nameof(Percentage), typeof(double), typeof(CustomProgressBar), 0d, propertyChanged: (b, o, n) => ((CustomProgressBar)b).UpdateBar());
    /// <summary>
    /// The default matches the orange the inner box starts with.
    /// </summary>
    public static readonly BindableProperty ProcessColorProperty = BindableProperty.Create(nameof(ProcessColor), typeof(Color), typeof(CustomProgressBar), Colors.Orange, propertyChanged: (b, o, n) => ((CustomProgressBar)b)._process.Color = (Color)n);
    public static readonly BindableProperty BarBackgroundColorProperty = BindableProperty.Create(nameof(BarBackgroundColor), typeof(Color), typeof(CustomProgressBar), Colors.LightGray, propertyChanged: (b, o, n) => ((CustomProgressBar)b).BackgroundColor = (Color)n);
    /// <summary>
    /// With the default 0, no rounded shape is set until a radius is given.
    /// </summary>
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(CustomProgressBar), 0d, propertyChanged: (b, o, n) => ((CustomProgressBar)b).StrokeShape = new RoundRectangle { CornerRadius = (double)n });

    public double Percentage { get => (double)GetValue(PercentageProperty); set => SetValue(PercentageProperty, value); }
    public Color ProcessColor { get => (Color)GetValue(ProcessColorProperty); set => SetValue(ProcessColorProperty, value); }
    public Color BarBackgroundColor { get => (Color)GetValue(BarBackgroundColorProperty); set => SetValue(BarBackgroundColorProperty, value); }
    public double CornerRadius { get => (double)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }

    private readonly BoxView _process = new() { Color = Colors.Orange };
    private readonly Grid _grid = new();

    public CustomProgressBar()
    {
        // No border line, a 10-unit height unless overridden, and the default light gray applied
        // by hand.
        StrokeThickness = 0;
        HeightRequest = 10;
        BackgroundColor = BarBackgroundColor;
        // The fill sits in the grid's first column.
        _grid.Add(_process);
        Content = _grid;
        // Lays out the columns for the default 0, so the bar starts empty.
        UpdateBar();
    }

    private void UpdateBar()
    {
        // Clamped, so 1.5 fills the bar and -0.2 empties it. For 0.3, the columns get star widths
        // 0.3 and 0.7, so the fill covers 30% of the width.
        var value = Math.Clamp(Percentage, 0, 1);
        _grid.ColumnDefinitions = new ColumnDefinitionCollection(
            new ColumnDefinition(new GridLength(value, GridUnitType.Star)),
            new ColumnDefinition(new GridLength(1 - value, GridUnitType.Star)));
    }
}

/// <summary>
/// A background that runs from StartBackgroundColor at the top to EndBackgroundColor at the bottom.
/// </summary>
public class GradientBackgroundImage : BoxView
{
    /// <summary>
    /// Both default to transparent, and no gradient is built until one of them changes.
    /// </summary>
    public static readonly BindableProperty StartBackgroundColorProperty = BindableProperty.Create(nameof(StartBackgroundColor), typeof(Color), typeof(GradientBackgroundImage), Colors.Transparent, propertyChanged: (b, o, n) => ((GradientBackgroundImage)b).UpdateGradient());
    public static readonly BindableProperty EndBackgroundColorProperty = BindableProperty.Create(nameof(EndBackgroundColor), typeof(Color), typeof(GradientBackgroundImage), Colors.Transparent, propertyChanged: (b, o, n) => ((GradientBackgroundImage)b).UpdateGradient());

    public Color StartBackgroundColor { get => (Color)GetValue(StartBackgroundColorProperty); set => SetValue(StartBackgroundColorProperty, value); }
    public Color EndBackgroundColor { get => (Color)GetValue(EndBackgroundColorProperty); set => SetValue(EndBackgroundColorProperty, value); }

    private void UpdateGradient()
    {
        // Points from (0,0) to (0,1) are relative to the box, so the colours run from top to
        // bottom.
        Background = new LinearGradientBrush(new GradientStopCollection
        {
            new GradientStop(StartBackgroundColor, 0),
            new GradientStop(EndBackgroundColor, 1)
        }, new Point(0, 0), new Point(0, 1));
    }
}

/// <summary>
/// Text turned a quarter turn, read from bottom to top.
/// </summary>
public class RotatedLabel : ContentView
{
    /// <summary>
    /// Text, colour and size are copied to the inner label only when they change.
    /// </summary>
    public static readonly BindableProperty TextContentProperty = BindableProperty.Create(nameof(TextContent), typeof(string), typeof(RotatedLabel), string.Empty, propertyChanged: (b, o, n) => ((RotatedLabel)b)._label.Text = (string)n);
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(RotatedLabel), Colors.Black, propertyChanged: (b, o, n) => ((RotatedLabel)b)._label.TextColor = (Color)n);
    public static readonly BindableProperty TextSizeProperty = BindableProperty.Create(nameof(TextSize), typeof(double), typeof(RotatedLabel), 14d, propertyChanged: (b, o, n) => ((RotatedLabel)b)._label.FontSize = (double)n);

    public string TextContent { get => (string)GetValue(TextContentProperty); set => SetValue(TextContentProperty, value); }
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public double TextSize { get => (double)GetValue(TextSizeProperty); set => SetValue(TextSizeProperty, value); }

    /// <summary>
    /// -90 degrees turns the text counter-clockwise, so it reads bottom to top; NoWrap keeps it on
    /// one line.
    /// </summary>
    private readonly Label _label = new() { Rotation = -90, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.NoWrap };

    public RotatedLabel()
    {
        // The inner label is the only content, centred both ways.
        Content = _label;
    }
}
