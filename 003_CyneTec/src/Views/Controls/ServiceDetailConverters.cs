using System.Globalization;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Views.Controls;

/// <summary>
/// A one-way converter written as a function of the value and the parameter.
/// </summary>
public abstract class OneWayConverter : IValueConverter
{
    protected abstract object Convert(object value, string parameter);

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, parameter as string);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>The arrow to the earlier service, dimmed when there is none.</summary>
public class ServiceDetailPreviousButtonConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) => value is true ? "arrow_left_active.png" : "arrow_left_inactive.png";
}

/// <summary>The arrow to the later service, dimmed when there is none.</summary>
public class ServiceDetailNextButtonConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) => value is true ? "arrow_right_active.png" : "arrow_right_inactive.png";
}

/// <summary>An open section shows the up arrow, a closed one the down arrow.</summary>
public class BoolToArrowUpDownConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) => value is true ? "arrow_up.png" : "arrow_down.png";
}

/// <summary>The service date as the app writes dates.</summary>
public class FormatDateConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) => value switch
    {
        DateTimeOffset date => date.LocalDateTime.GetDate(),
        DateTime date => date.GetDate(),
        _ => string.Empty
    };
}

/// <summary>Star n (the parameter) is lit when the rating reaches it.</summary>
public class CheckColorStarRatingConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) =>
        value is int rating && int.TryParse(parameter, out var star) && rating >= star ? Color.FromArgb("#F09235") : Colors.Gray;
}

/// <summary>The technician's badge when the owner rated the technician.</summary>
public class IsTechnicianRatingConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) => value is true ? "technician_rated.png" : "technician.png";
}

/// <summary>A dealer that can be opened is written in black, one that cannot in grey.</summary>
public class DealerAvailableColorConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) => value is true ? Colors.Black : Colors.Gray;
}

/// <summary>The dealer button's text: the dealer's page, or that the dealer is unknown.</summary>
public class DefaultDealerConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) =>
        (value is true ? "ServiceDetailPage_ServiceDetail_Dealer" : "ServiceDetailPage_ServiceDetail_NoDealer").Get();
}

/// <summary>The dealer's name, or a dash when it has none.</summary>
public class DefaultDealerNameConverter : OneWayConverter
{
    protected override object Convert(object value, string parameter) => string.IsNullOrEmpty(value as string) ? "-" : value;
}
