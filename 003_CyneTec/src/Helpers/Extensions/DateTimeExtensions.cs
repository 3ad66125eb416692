using System.Globalization;

namespace CyneTec.Helpers.Extensions;

/// <summary>
/// The date texts the app shows and sends, in the current culture's month names.
/// </summary>
public static class DateTimeExtensions
{
    public static string GetDate(this DateTime date) => date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

    /// <summary>
    /// A date sent as text, shown in the app's date form; text that is no date stays as it is.
    /// </summary>
    public static string GetDate(this string date)
        => DateTimeOffset.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var value) ? value.LocalDateTime.GetDate() : date;

    /// <summary>
    /// A time stamp as the API takes it.
    /// </summary>
    public static string GetDateTime(this DateTime date) => date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

    /// <summary>
    /// A server date shown in the device's local time.
    /// </summary>
    public static string GetDateTime(this DateTimeOffset date) => date.LocalDateTime.GetDate();

    public static string GetAbbreviatedMonth(this DateTime date) => date.ToString("MMM", CultureInfo.CurrentCulture);

    public static string GetDateAndTimeWithHourMinute(this DateTime date) => date.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);

    public static string GetDateWithFullMonthYear(this DateTime date) => date.ToString("MMMM yyyy", CultureInfo.CurrentCulture);

    public static string GetDateWithMonthYear(this DateTime date) => date.ToString("MM/yyyy", CultureInfo.InvariantCulture);
}
