/*
 * Stores per-component warranty limits for a vehicle as a Realm object: mileage caps, period years
 * and expiry dates for several parts, plus a dealer id. Four read-only properties build multi-line
 * display text from these values. Each one joins an "expired by" label looked up through
 * I18nHelper.Get, the expiry date formatted by GetDateTime, and, when present, an "or mileage"
 * label followed by the mileage in kilometres.
 */
using System;
using Realms;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    public class WarrantyModel: RealmObject
    {
        public double? BodyMileageNum { get; set; }             //A
        public double? EngineMileageNum { get; set; }           //E
        public double? ElectrMileageNum { get; set; }           //X
        public double? DiasilMileageNum { get; set; }           //D
        public double? SpcompMileageNum { get; set; }           //S
        public double? FicompMileageNum { get; set; }           //F
        public double? FrameMileageNum { get; set; }            //Frame
        public int? DiasilPeriodYearNum { get; set; }
        public int? SpcompPeriodYearNum { get; set; }
        public int? FicompPeriodYearNum { get; set; }
        public int? PeriodYearNum { get; set; }
        public double? PeriodMileageNum { get; set; }
        public DateTimeOffset? EffectiveDate { get; set; }
        public DateTimeOffset? ExpireDate { get; set; }
        public DateTimeOffset? BodyExpireDate { get; set; }     //A
        public DateTimeOffset? EngineExpireDate { get; set; }   //E
        public DateTimeOffset? ElectrExpireDate { get; set; }   //X
        public DateTimeOffset? DiasilExpireDate { get; set; }   //D
        public DateTimeOffset? SpcompExpireDate { get; set; }   //S
        public DateTimeOffset? FicompExpireDate { get; set; }   //F
        public string? DealerId { get; set; }
        public DateTimeOffset? FrameExpireDate { get; set; }
        
        public string BodyDisplayInfo
        {
            get
            {
                // Body text is produced only when both the expiry date and the mileage are
                // present. If either one is missing, the result is empty rather than a partial
                // limit.
                if (!BodyExpireDate.HasValue || !BodyMileageNum.HasValue)
                {
                    return string.Empty;
                }

                // The #,###0 format groups thousands with the current culture's separator and
                // always prints at least one digit. For example, under en-US, 60000 becomes
                // "60,000 km" and 0 becomes "0 km".
                return $"{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_ExpiredBy")}\n{BodyExpireDate?.GetDateTime()}\n{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_OrMileage")} {BodyMileageNum.Value:#,###0} km";
            }
        }

        public string EngineDisplayInfo
        {
            get
            {
                // Follows the same rule as the body text: both the engine date and the mileage are
                // required.
                if (!EngineExpireDate.HasValue || !EngineMileageNum.HasValue)
                {
                    return string.Empty;
                }

                return $"{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_ExpiredBy")}\n{EngineExpireDate?.GetDateTime()}\n{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_OrMileage")} {EngineMileageNum.Value:#,###0} km";
            }
        }

        public string ElectrDisplayInfo
        {
            get
            {
                // Follows the same rule again for electrical parts: both values are required, or
                // the result is empty.
                if (!ElectrExpireDate.HasValue || !ElectrMileageNum.HasValue)
                {
                    return string.Empty;
                }

                return $"{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_ExpiredBy")}\n{ElectrExpireDate?.GetDateTime()}\n{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_OrMileage")} {ElectrMileageNum.Value:#,###0} km";
            }
        }
        public string FrameDisplayInfo
        {
            get
            {
                // Frame text is handled differently from the other three. A missing mileage still
                // produces the label and date lines. FrameExpireDate itself is never checked, so
                // the date line can come out empty.
                if (!FrameMileageNum.HasValue)
                {
                    return $"{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_ExpiredBy")}\n{FrameExpireDate?.GetDateTime()}";
                }

                return $"{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_ExpiredBy")}\n{FrameExpireDate?.GetDateTime()}\n{Helpers.Extensions.I18nHelper.Get("WarrantyPage_Warranty_OrMileage")} {FrameMileageNum.Value:#,###0} km";
            }
        }
    }
}
