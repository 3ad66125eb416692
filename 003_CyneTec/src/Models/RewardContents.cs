/*
 * Reward record stored in Realm: the benefit ID, English and local names and descriptions, tier,
 * raw expiration string and nullable counts are persisted. The properties marked [Realms.Ignored]
 * hold screen-only state that a view can set and bind to without writing to the database. Each
 * ignored setter compares with the current value first and raises change notification only when
 * the value really changes. The read-only display properties are recomputed on every read: the
 * expiration date is parsed from a compact string, and names and descriptions are chosen by the
 * stored language setting.
 */
using System.Globalization;
using Realms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models;

/// <summary>
/// PreserveAttribute with AllMembers keeps every member of the class from being trimmed away, so
/// Realm can still reach the properties at run time.
/// </summary>
[Realms.PreserveAttribute(AllMembers = true)]
public class RewardContents : RealmObject, IBaseRewardModel
{
    private bool _isVisiblePieChart;

    private float _percentage;

    private string _numberOfUseDisplay;

    private bool _isVisibleNumberOfUse;

    private double? _availableLimitCountDisplay;

    private string _displayImage;

    private Color _backgroundColor;

    public string BenefitId { get; set; }

    public string BenefitName { get; set; }

    public string BenefitNameLocal { get; set; }

    public string Description { get; set; }

    public string DescriptionLocal { get; set; }

    public string TargetTier { get; set; }

    public string ExpirationDate { get; set; }

    /// <summary>
    /// The stored counts are nullable, so a missing value stays distinct from zero.
    /// </summary>
    public double? AvailableLimitCount { get; set; }

    public double? AvailableCount { get; set; }

    public double? BenefitSortOrder { get; set; }

    /// <summary>
    /// Ignored members are not persisted. The equality guard keeps a repeated assignment of the
    /// same value from raising the notification again.
    /// </summary>
    [Realms.Ignored]
    public bool IsVisiblePieChart
    {
        get { return _isVisiblePieChart; }
        set
        {
            if (_isVisiblePieChart == value)
            {
                return;
            }

            _isVisiblePieChart = value;
            RaisePropertyChanged(nameof(IsVisiblePieChart));
        }
    }

    [Realms.Ignored]
    public float Percentage
    {
        get { return _percentage; }
        set
        {
            if (_percentage == value)
            {
                return;
            }

            _percentage = value;
            RaisePropertyChanged(nameof(Percentage));
        }
    }

    [Realms.Ignored]
    public string NumberOfUseDisplay
    {
        get { return _numberOfUseDisplay; }
        set
        {
            // An ordinal compare treats two nulls as equal, but null and an empty string as
            // different, so changing one to the other still notifies.
            if (string.Equals(_numberOfUseDisplay, value, StringComparison.Ordinal))
            {
                return;
            }

            _numberOfUseDisplay = value;
            RaisePropertyChanged(nameof(NumberOfUseDisplay));
        }
    }

    [Realms.Ignored]
    public bool IsVisibleNumberOfUse
    {
        get { return _isVisibleNumberOfUse; }
        set
        {
            if (_isVisibleNumberOfUse == value)
            {
                return;
            }

            _isVisibleNumberOfUse = value;
            RaisePropertyChanged(nameof(IsVisibleNumberOfUse));
        }
    }

    [Realms.Ignored]
    public double? AvailableLimitCountDisplay
    {
        get { return _availableLimitCountDisplay; }
        set
        {
            // Nullable.Equals treats two nulls as equal, and treats null and 0 as different.
            if (Nullable.Equals(_availableLimitCountDisplay, value))
            {
                return;
            }

            _availableLimitCountDisplay = value;
            RaisePropertyChanged(nameof(AvailableLimitCountDisplay));
        }
    }

    [Realms.Ignored]
    public string DisplayImage
    {
        get { return _displayImage; }
        set
        {
            if (string.Equals(_displayImage, value, StringComparison.Ordinal))
            {
                return;
            }

            _displayImage = value;
            RaisePropertyChanged(nameof(DisplayImage));
        }
    }

    [Realms.Ignored]
    public Color BackgroundColor
    {
        get { return _backgroundColor; }
        set
        {
            // The static Equals copes with null on either side before it calls Color's own
            // equality.
            if (Equals(_backgroundColor, value))
            {
                return;
            }

            _backgroundColor = value;
            RaisePropertyChanged(nameof(BackgroundColor));
        }
    }

    /// <summary>
    /// The string parses only when it matches yyyyMMdd exactly, and the invariant culture keeps the
    /// device locale out of parsing. Null, empty or malformed input gives an empty string rather
    /// than an exception.
    /// </summary>
    public string ExpirationDateDisplay => !string.IsNullOrEmpty(ExpirationDate)
                && DateTime.TryParseExact(ExpirationDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime expirationDate)
        ? expirationDate.GetDate()
        : string.Empty;

    [Realms.Ignored]
    public string DisplayBenefit
    {
        // The language check is an exact, case-sensitive match on "en". Any other value, including
        // an unset one, picks the local name, and a null name comes back as an empty string.
        get => UserSetting.Get(StorageKey.Language) == "en"
            ? string.IsNullOrEmpty(BenefitName) ? string.Empty : BenefitName
            : string.IsNullOrEmpty(BenefitNameLocal) ? string.Empty : BenefitNameLocal;
        set
        {
            // Writing back the text already shown is a no-op, so a two-way binding that echoes the
            // value does not fail. Any other value throws NotSupportedException.
            if (string.Equals(DisplayBenefit, value, StringComparison.Ordinal))
            {
                return;
            }

            throw new NotSupportedException("Setting DisplayBenefit is not supported");
        }
    }

    /// <summary>
    /// Follows the same language rule as DisplayBenefit, applied to the description fields.
    /// </summary>
    public string DisplayDescription => UserSetting.Get(StorageKey.Language) == "en"
        ? string.IsNullOrEmpty(Description) ? string.Empty : Description
        : string.IsNullOrEmpty(DescriptionLocal) ? string.Empty : DescriptionLocal;
}
