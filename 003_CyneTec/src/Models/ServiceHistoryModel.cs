/*
 * Stores a service-history record through Realm and adds read-only display values for mileage,
 * date, locale and a five-star rating. Properties marked Ignored stay out of Realm storage and
 * live only in memory. IsRead and HasBalloon among them raise change notifications themselves, so
 * bound rows refresh when they flip.
 */
using System;
using System.Collections.Generic;
using Realms;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    [Preserve(AllMembers = true)]
    public class ServiceHistoryModel : RealmObject
    {

        public string ServiceId { get; set; }
        public DateTimeOffset? ServiceDate { get; set; }
        public double? ServiceMileageNum { get; set; }
        /// <summary>
        /// "#,###0" groups thousands and always keeps one digit: 12345.6 gives "12,346 km" in a
        /// comma-grouping culture, 0 gives "0 km", and null gives " km".
        /// </summary>
        public string ServiceMileageView => $"{ServiceMileageNum?.ToString("#,###0")} km";
        /// <summary>
        /// The service's mileage for its row, as ServiceMileageView but empty when unknown.
        /// </summary>
        public string MileageDisplay => ServiceMileageNum.HasValue ? ServiceMileageView : string.Empty;
        /// <summary>
        /// The day of the service, dd/MM/yyyy.
        /// </summary>
        public string PlanDateDisplay => ServiceDate?.LocalDateTime.GetDate();
        /// <summary>
        /// Only an exact "VN" counts as Vietnam.
        /// </summary>
        public bool IsVietNam => UserSetting.Get(StorageKey.Locale) == "VN";
        /// <summary>
        /// The reminder of the bike's next free service (FSC) that follows this service, and
        /// whether its last day has passed; set with HasBalloon on the newest service only.
        /// </summary>
        [Ignored]
        public bool IsReminderFSC { get; set; }
        [Ignored]
        public bool IsExpiredFSC { get; set; }
        [Ignored]
        public string RecommendedMonth { get; set; }
        public string ServiceCategory { get; set; }
        public string ServicePackage { get; set; }
        public double? ServiceTotalAmountNum { get; set; }
        public bool? CouponFlg { get; set; }
        public string DealerId { get; set; }
        public string DealerName { get; set; }
        public string TechnicianName { get; set; }
        public string TechnicianComment { get; set; }
        public string CustomerComment { get; set; }
        public int? CustomerRatingScoreNum { get; set; }
        /// <summary>
        /// Each star lights once the score reaches its position, so a score of 3 lights the first
        /// three; a null score compares false and leaves all five unlit.
        /// </summary>
        public Rating FirstStar => new Rating { IsHighlight = CustomerRatingScoreNum >= 1 };
        public Rating SecondStar => new Rating { IsHighlight = CustomerRatingScoreNum >= 2 };
        public Rating ThirdStar => new Rating { IsHighlight = CustomerRatingScoreNum >= 3 };
        public Rating FourthStar => new Rating { IsHighlight = CustomerRatingScoreNum >= 4 };
        public Rating FifthStar => new Rating { IsHighlight = CustomerRatingScoreNum >= 5 };
        /// <summary>
        /// Realm treats a getter-only IList on a RealmObject as a to-many link to stored products.
        /// </summary>
        public IList<ProductModel> Products { get; }

        /// <summary>
        /// A missing score reads as 0.
        /// </summary>
        public int Rating => CustomerRatingScoreNum ?? 0;

        bool _isRead;
        [Ignored]
        public bool IsRead
        {
            get
            {
                return _isRead; 
            } 
            set
            {
                // An unchanged value returns early and raises no notification.
                if (_isRead == value)
                {
                    return;
                }

                _isRead = value;
                // Raised by hand because this ignored property is not one Realm tracks.
                this.RaisePropertyChanged(nameof(IsRead));
            }
        }

        bool _hasBalloon;
        [Ignored]
        public bool HasBalloon
        {
            get
            {
                return _hasBalloon;
            }
            set
            {
                if (_hasBalloon == value)
                {
                    return;
                }

                _hasBalloon = value;
                this.RaisePropertyChanged(nameof(HasBalloon));
            }
        }
    }
}
