/*
 * Stores a named value persisted by Realm, together with five local variants. It derives a display
 * string from them: date-like values are reformatted, otherwise the first variant is used when the
 * user language is not "en", and otherwise the raw value is returned.
 */
using System;
using System.Globalization;
using Realms;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    public partial class Item : RealmObject
    {
        [Preserve]
        public string Name { get; set; }

        [Preserve]
        public string Value { get; set; }

        [Preserve]
        public string ValueLocal1 { get; set; }

        [Preserve]
        public string ValueLocal2 { get; set; }

        [Preserve]
        public string ValueLocal3 { get; set; }

        [Preserve]
        public string ValueLocal4 { get; set; }

        [Preserve]
        public string ValueLocal5 { get; set; }

        public string ValueDisplay
        {
            get
            {
                // If the exact pattern fails, the looser invariant-culture parse still catches
                // other date forms. A value like "Blue" fails both and falls through to the
                // language check.
                if (DateTime.TryParseExact(Value, "YYYY-MM-DDTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTimeExact)
                    || DateTime.TryParse(Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeExact))
                {
                    return dateTimeExact.GetDateAndTimeWithHourMinute();
                }
                else if (!string.IsNullOrEmpty(ValueLocal1) && UserSetting.Language != "en")
                {
                    return ValueLocal1;
                }

                // A null Value yields an empty string, so callers never receive null from this
                // property.
                return Value ?? string.Empty;
            }
        }


        /// <summary>
        /// Realm creates instances through a public parameterless constructor. [Preserve] keeps the
        /// linker from removing it.
        /// </summary>
        [Preserve]
        public Item()
        {
            
        }

    }
}
