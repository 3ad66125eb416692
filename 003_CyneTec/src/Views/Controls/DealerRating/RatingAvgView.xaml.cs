/*
 * Code-behind for a content view that exposes three two-way bindable properties: an optional
 * average rating, a display string and a flag for showing the rating number. The constructor loads
 * the view's XAML layout.
 */
namespace CyneTec.Views.Controls.DealerRating;

public partial class RatingAvgView : ContentView
{
    public static readonly BindableProperty RatingAvgProperty = BindableProperty.Create(nameof(RatingAvg), typeof(double?), typeof(RatingAvgView), null, BindingMode.TwoWay);
    /// <summary>
    /// When the new value equals the current one, the setter returns before SetValue and
    /// OnPropertyChanged. Nullable.Equals counts two nulls as equal, so setting null over null does
    /// nothing.
    /// </summary>
    public double? RatingAvg { get => (double?)GetValue(RatingAvgProperty); set { if (Nullable.Equals(RatingAvg, value)) { return; } SetValue(RatingAvgProperty, value); OnPropertyChanged(); } }

    public static readonly BindableProperty RatingAvgDisplayProperty = BindableProperty.Create(nameof(RatingAvgDisplay), typeof(string), typeof(RatingAvgView), string.Empty, BindingMode.TwoWay);
    public string RatingAvgDisplay { get => (string)GetValue(RatingAvgDisplayProperty); set { if (RatingAvgDisplay == value) { return; } SetValue(RatingAvgDisplayProperty, value); OnPropertyChanged(); } }

    public static readonly BindableProperty IsDisplayRatingNumProperty = BindableProperty.Create(nameof(IsDisplayRatingNum), typeof(bool), typeof(RatingAvgView), false, BindingMode.TwoWay);
    public bool IsDisplayRatingNum { get => (bool)GetValue(IsDisplayRatingNumProperty); set { if (IsDisplayRatingNum == value) { return; } SetValue(IsDisplayRatingNumProperty, value); OnPropertyChanged(); } }

    public RatingAvgView() => InitializeComponent();
}
