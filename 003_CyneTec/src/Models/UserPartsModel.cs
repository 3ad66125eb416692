/*
 * Persists one parts-replacement record for a vehicle in Realm and adds read-only properties for
 * display. The category code picks which IsShow flag is true and which localized parts name
 * appears. Unknown or null codes turn every flag false and show "-". Dates, distance and term are
 * formatted for the screen, and IsWithin30days flags parts due soon.
 */
using System;
using Realms;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models;

public class UserPartsModel : RealmObject
{
    public string? CategoryCd { get; set; }

    public int Term { get; set; }

    public int Distance { get; set; }

    public DateTimeOffset? LastReplacedDate { get; set; }

    public DateTimeOffset? NextReplaceDate { get; set; }

    public bool IsShowEngineOil
    {
        get
        {
            return CategoryCd == "EO";
        }
    }

    public bool IsShowOilFilter
    {
        get
        {
            return CategoryCd == "OF";
        }
    }

    public bool IsShowSparkPlug
    {
        get
        {
            return CategoryCd == "SP";
        }
    }

    public bool IsShowAirFilter
    {
        get
        {
            return CategoryCd == "AF";
        }
    }

    public bool IsShowBrakeShoePad
    {
        get
        {
            return CategoryCd == "BSP";
        }
    }

    public string DisplayPartsName
    {
        get
        {
            return CategoryCd switch
            {
                "EO" => I18nHelper.Get("PartsStatusPage_PartsName_EngineOil"),
                "OF" => I18nHelper.Get("PartsStatusPage_PartsName_OilFilter"),
                "SP" => I18nHelper.Get("PartsStatusPage_PartsName_SparkPlug"),
                "AF" => I18nHelper.Get("PartsStatusPage_PartsName_AirFilter"),
                "BSP" => I18nHelper.Get("PartsStatusPage_PartsName_BrakeShoePad"),
                _ => "-"
            };
        }
    }

    public string DisplayLastReplacedDate
    {
        get
        {
            // A null date falls back to the fixed placeholder instead of a formatted value.
            return LastReplacedDate?.GetDateTime() ?? "--/--/----";
        }
    }

    public string DisplayNextReplaceDate
    {
        get
        {
            return NextReplaceDate?.GetDateTime() ?? "--/--/----";
        }
    }

    public string DisplayDistance
    {
        get
        {
            // The n0 format adds group separators with no decimals, so 12500 becomes "12,500 km"
            // in a culture using commas.
            return $"{Distance:n0} km";
        }
    }

    public string DisplayPeriod
    {
        get
        {
            int interval = 0;

            string unit = string.Empty;

            // Term is shown in the month unit unless it divides evenly by 12. For example, 18
            // gives "18" with the plural month text, and 24 gives "2" with the plural year text.
            if ((Term % 12) != 0)
            {
                interval = Term;
                unit = (interval > 1) ? I18nHelper.Get("PartsStatusPage_ReplacementTiming_Over30days_Months") : I18nHelper.Get("PartsStatusPage_ReplacementTiming_Over30days_Month");
            }
            else
            {
                // A Term of 0 also lands here, giving "0" with the singular year text because 0 is
                // not greater than 1.
                interval = Term / 12;
                unit = (interval > 1) ? I18nHelper.Get("PartsStatusPage_ReplacementTiming_Over30days_Years") : I18nHelper.Get("PartsStatusPage_ReplacementTiming_Over30days_Year");
            }

            return $"{interval} {unit}";
        }
    }

    public bool IsWithin30days
    {
        get
        {
            if (NextReplaceDate == null)
                return false;

            var nextReplaceDateTime = NextReplaceDate?.LocalDateTime;
            var nowDateTime = DateTime.Now;
            var interval = nextReplaceDateTime - nowDateTime;

            // Only dates more than 30 days ahead return false. Overdue dates give a negative
            // interval and so count as within 30 days.
            if (interval > TimeSpan.FromDays(30))
                return false;

            return true;
        }
    }
}
