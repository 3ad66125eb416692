/*
 * Holds one Realm-stored point history entry and turns its raw fields into display strings. It
 * produces the acquisition text in the user's language with optional mileage, the activity date
 * parsed from a fixed pattern, and the point amount. Each display getter falls back to a
 * placeholder when its source value is missing or unusable.
 */
using System;
using Newtonsoft.Json;
using Realms;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using System.Globalization;

namespace CyneTec.Models
{
    public class PointHistory : RealmObject
    {
        /// <summary>
        /// プロパティ: ポイント取得方法。
        /// </summary>
        [Realms.Preserve]
        public string AcquisitionMethod { get; set; }

        /// <summary>
        /// プロパティ: ポイント取得方法(海外)。
        /// </summary>
        [Realms.Preserve]
        public string AcquisitionMethodLocal { get; set; }

        /// <summary>
        /// プロパティ: 日時。
        /// </summary>
        [Realms.Preserve]
        public string ActivityDate { get; set; }

        /// <summary>
        /// プロパティ: ポイント数量。
        /// </summary>
        [Realms.Preserve]
        public double? Points { get; set; }

        /// <summary>
        /// プロパティ:つかった距離。
        /// </summary>
        [Realms.Preserve]
        public double? Mileage { get; set; }

        /// <summary>
        /// プロパティ: ジャーナルサブタイプ。
        /// </summary>
        [Realms.Preserve]
        public string JournalSubTypeName { get; set; }

        /// <summary>
        /// プロパティ: ジャーナルサブタイプ (海外)。
        /// </summary>
        [Realms.Preserve]
        public string JournalSubTypeNameLocal { get; set; }

        public string AcquisitionMethodDisplay
        {
            get
            {
                // Only the exact language setting "en" selects AcquisitionMethod; any other value,
                // including an unset one, selects AcquisitionMethodLocal.
                string acquisitionMethodStr = (UserSetting.Get(StorageKey.Language) == "en")
                                            ? AcquisitionMethod
                                            : AcquisitionMethodLocal;
                // A single space stands in for an empty method so the label never collapses to
                // nothing.
                string result = !string.IsNullOrEmpty(acquisitionMethodStr) ? acquisitionMethodStr : " ";

                // Nullable ToString gives an empty string when Mileage has no value, so this tests
                // for presence. For example, method "Charge" with mileage 12345.6 gives "Charge -
                // 12,346 km".
                if (!string.IsNullOrEmpty(Mileage.ToString()))
                {
                    result += " - " + $"{Mileage.Value:#,###0}" + " km";
                }
                return result;
            }
        }

        public string ActivityDateDisplay
        {
            get
            {
                var result = " ";
                if (!string.IsNullOrEmpty(ActivityDate))
                {
                    DateTime date;
                    // Only strings matching this exact pattern parse, so a value with fractional
                    // seconds or an offset falls through to the single-space result.
                    bool r = DateTime.TryParseExact(ActivityDate, "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
                    if (r)
                    {
                        return date.GetDate();
                    }
                }
                return result;
            }
        }

        public string PointDisplay
        {
            get
            {
                var result = "- ";
                if (!string.IsNullOrEmpty(Points.ToString()))
                {
                    // Points 1500 becomes "1,500 " and 0 becomes "0 ", while a null Points keeps
                    // "- ".
                    result = $"{Points.Value:#,###0}" + " ";
                }

                return result;
            }
        }
    }
}
