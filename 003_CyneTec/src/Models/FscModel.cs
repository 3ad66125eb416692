/*
 * Describes one service coupon stored in Realm, combining persisted service data with display
 * state that is not stored. Setting Status raises change notifications for every property derived
 * from it, so bound views recompute their colors, icon, label and swipe permission together. The
 * IconCoupon getter also writes the layout properties HeightCouponBorder, VerticalCoupon and
 * VerticalStatusNameCoupon as a side effect, so those values follow whatever status was last
 * rendered. Locale and language come from UserSetting on each read and pick the per-locale color
 * table, coupon ratio and coupon sizing.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Realms;
using System;
using System.Collections.Generic;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Views.Themes;

namespace CyneTec.Models
{
    [PreserveAttribute(true, false)]
    public class FscModel : RealmObject, ITreasureProvider
    {
        //レベル回数
        public int? LevelNum { get; set; }

        //推奨距離
        public double? PlanMileageNum { get; set; }

        //サービス済みフラグ
        public bool ApplyFlg { get; set; }

        //サービス距離
        public double? ServiceMileageNum { get; set; }

        //サービスID
        public string ServiceId { get; set; }

        //推奨日（From）
        public DateTimeOffset? PlanDateFrom { get; set; }

        //推奨日（To）
        public DateTimeOffset? PlanDateTo { get; set; }

        //使用フラグ
        public bool UsedFlg { get; set; }

        //失効フラグ
        public bool ExpiredFlg { get; set; }

        //推奨日（サービス実績未登録）
        public DateTimeOffset? PlanDate { get; set; }

        //サービス日
        public DateTimeOffset? ServiceDate { get; set; }

        /// <summary>
        /// Formats the mileage with grouping and appends the unit, e.g. 12500 gives "12,500 km"
        /// (the separator follows the current culture) and 0 gives "0 km"; a null mileage gives an
        /// empty string.
        /// </summary>
        public string PlanMileageNumDisplayInfo => PlanMileageNum == null ? string.Empty : $"{PlanMileageNum.Value.ToString("#,###0")} km";

        /// <summary>
        /// Exposes ServiceId as the identifier required by ITreasureProvider.
        /// </summary>
        public string TreasureId => ServiceId;

        //クーポン番号
        public string CouponNo { get; set; }

        //サポートデスクからのステータス
        public string ECouponStatus { get; set; }

        /// <summary>
        /// Read from settings on every access rather than cached, so a locale change affects the
        /// next read of SecondBackgroundColor and CouponBasis.
        /// </summary>
        public string Locale => UserSetting.Get(StorageKey.Locale);


        /// <summary>
        /// Backing field for Status; until the setter runs it holds the enum's default value.
        /// </summary>
        private CouponStatusTypeEnum _status;
        /// <summary>
        /// Ignored by Realm, so Status is not persisted and must be assigned after the object is
        /// loaded.
        /// </summary>
        [Ignored]
        public CouponStatusTypeEnum Status
        {
            get => _status;
            set
            {
                // Assigning the same value returns without raising anything, so repeated
                // assignments cause no extra refreshes.
                if (_status != value)
                {
                    _status = value;

                    // Each name raised here is a getter that reads Status, so the bound view
                    // re-reads all of them after one assignment.
                    RaisePropertyChanged(nameof(Available));
                    RaisePropertyChanged(nameof(BackgroundColor));
                    RaisePropertyChanged(nameof(TextColor));
                    RaisePropertyChanged(nameof(TextStatusColor));
                    RaisePropertyChanged(nameof(SecondBackgroundColor));
                    RaisePropertyChanged(nameof(DisplayIcon));
                    RaisePropertyChanged(nameof(IsPast));
                    // Raising IconCoupon makes the view call its getter, which in turn sets
                    // HeightCouponBorder and a vertical layout option for the new status.
                    RaisePropertyChanged(nameof(IconCoupon));
                    RaisePropertyChanged(nameof(TextColorCouponReminder));
                    RaisePropertyChanged(nameof(BackgroundCouponReminder));
                    RaisePropertyChanged(nameof(StatusName));
                    RaisePropertyChanged(nameof(CanSwipe));
                    RaisePropertyChanged(nameof(Status));

                }
            }

        }

        public bool Available => Status == CouponStatusTypeEnum.Next;
        /// <summary>
        /// True when either a service date or a service mileage has been recorded.
        /// </summary>
        public bool HasDetail => ServiceDate != null || ServiceMileageNum != null;

        /// <summary>
        /// Null dates produce empty segments, e.g. LevelNum 3 with both dates null gives "#3  - ".
        /// </summary>
        public string CouponInfo => $"#{LevelNum} {PlanDateFrom?.GetDateTime()} - {PlanDateTo?.GetDateTime()}";

        public Microsoft.Maui.Graphics.Color BackgroundColor
        {
            get
            {
                // Starts from the white background and changes it only for Blank, Used or Expired,
                // so Using and Next keep white.
                var BackgroundColor = ThemeUtil.GetResourceColorByKey("WhiteBackgroudColor");
                if (Status == CouponStatusTypeEnum.Blank)
                    return ThemeUtil.GetResourceColorByKey("BlueBackgroudColor");
                else if (Status == CouponStatusTypeEnum.Used || Status == CouponStatusTypeEnum.Expired)
                    BackgroundColor = ThemeUtil.GetResourceColorByKey("GrayBackgroudColor");
                return BackgroundColor;
            }
        }


        public Microsoft.Maui.Graphics.Color TextColor
        {
            get
            {
                // Using and Next keep white text; Blank returns its own resource and Used or
                // Expired switch to the OnBackground resource.
                var TextColor = Microsoft.Maui.Graphics.Colors.White;
                if (Status == CouponStatusTypeEnum.Blank)
                    return ThemeUtil.GetResourceColorByKey("TextDefautCouponColor");
                else if (Status == CouponStatusTypeEnum.Used || Status == CouponStatusTypeEnum.Expired)
                    TextColor = ThemeUtil.GetResourceColorByKey("OnBackground");
                return TextColor;
            }
        }

        public Microsoft.Maui.Graphics.Color TextStatusColor
        {
            get
            {
                // Only Next gets a separate status text color; every other status shares the
                // default resource.
                var Color = ThemeUtil.GetResourceColorByKey("TextStatusColor");
                if (Status == CouponStatusTypeEnum.Next)
                    return ThemeUtil.GetResourceColorByKey("TextStatusNextColor");
                return Color;
            }
        }

        /// <summary>
        /// Indexes first by Locale and then by Status; the table has only the "ID" and "VN" keys,
        /// so any other locale makes the indexer throw KeyNotFoundException.
        /// </summary>
        public Microsoft.Maui.Graphics.Color SecondBackgroundColor => _secondBackgroundColor[Locale][Status];

        /// <summary>
        /// Rebuilt on every read, so each access calls ThemeUtil again and reflects the theme
        /// resources present at that moment.
        /// </summary>
        Dictionary<string, Dictionary<CouponStatusTypeEnum, Microsoft.Maui.Graphics.Color>> _secondBackgroundColor
        {
            get
            {
                return new Dictionary<string, Dictionary<CouponStatusTypeEnum, Microsoft.Maui.Graphics.Color>>
                {
                    {
                        "ID" ,new Dictionary<CouponStatusTypeEnum, Microsoft.Maui.Graphics.Color>()
                        {
                            { CouponStatusTypeEnum.Used, ThemeUtil.GetResourceColorByKey("SecondGrayBackgroudColor") },
                            { CouponStatusTypeEnum.Expired, ThemeUtil.GetResourceColorByKey("SecondGrayBackgroudColor") },
                            { CouponStatusTypeEnum.Using, ThemeUtil.GetResourceColorByKey("SecondWhiteBackgroudColor") },
                            { CouponStatusTypeEnum.Next, ThemeUtil.GetResourceColorByKey("SecondWhiteBackgroudColor") },
                            { CouponStatusTypeEnum.Blank, ThemeUtil.GetResourceColorByKey("SecondBlueBackgroudColor") }

                        }
                    },
                    {
                        "VN" ,new Dictionary<CouponStatusTypeEnum, Microsoft.Maui.Graphics.Color>()
                        {
                            { CouponStatusTypeEnum.Used, ThemeUtil.GetResourceColorByKey("ThirdGrayBackgroudColor") },
                            { CouponStatusTypeEnum.Expired, ThemeUtil.GetResourceColorByKey("ThirdGrayBackgroudColor") },
                            { CouponStatusTypeEnum.Using, ThemeUtil.GetResourceColorByKey("SecondWhiteBackgroudColor") },
                            { CouponStatusTypeEnum.Next, ThemeUtil.GetResourceColorByKey("SecondWhiteBackgroudColor") },
                            { CouponStatusTypeEnum.Blank, ThemeUtil.GetResourceColorByKey("SecondBlueBackgroudColor") }
                        }
                    },
                };
            }
        }

        /// <summary>
        /// Một số elements không được bind color, update elements color khi thay đổi theme.
        /// </summary>
        public void UpdateColor()
        {
            // Raising these names makes bindings re-read the getters, which look the resource
            // colors up again under the current theme.
            RaisePropertyChanged(nameof(SecondBackgroundColor));
            RaisePropertyChanged(nameof(TextColor));
            RaisePropertyChanged(nameof(BackgroundColor));
            RaisePropertyChanged(nameof(TextStatusColor));
        }

        public string DisplayIcon
        {
            get
            {
                // Using and Blank share the default glyph; Used, Expired and Next each have their
                // own.
                switch (Status)
                {
                    case CouponStatusTypeEnum.Used: return "\uf12c";
                    case CouponStatusTypeEnum.Expired: return "\uf156";
                    case CouponStatusTypeEnum.Next: return "\uf054";
                    default: return "\uf374";
                }

            }
        }

        /// <summary>
        /// True for the two final states, Used and Expired.
        /// </summary>
        public bool IsPast => Status == CouponStatusTypeEnum.Expired || Status == CouponStatusTypeEnum.Used;

        bool _isScanQRCode;
        [Ignored]
        public bool IsScanQRCode
        {
            get => _isScanQRCode;
            set
            {
                if (_isScanQRCode != value)
                {
                    _isScanQRCode = value;
                    RaisePropertyChanged(nameof(IsScanQRCode));
                }
            }
        }

        /// <summary>
        /// Backing field for HeightCouponBorder; it is written mainly by the IconCoupon getter.
        /// </summary>
        double _HeightCouponBorder;
        [Ignored]
        public double HeightCouponBorder
        {
            get => _HeightCouponBorder;
            set
            {
                if (_HeightCouponBorder != value)
                {
                    _HeightCouponBorder = value;

                    // HeightStatusName is derived from this height, so it is announced whenever
                    // the height changes.
                    RaisePropertyChanged(nameof(HeightStatusName));
                    RaisePropertyChanged(nameof(HeightCouponBorder));
                }
            }
        }
        [Realms.Ignored]
        public double HeightStatusName
        {
            // Always 30 less than the border height, e.g. 70 gives 40, 60 gives 30 and the Blank
            // height 41 gives 11.
            get => HeightCouponBorder - 30;
        }

        /// <summary>
        /// Starts as Fill; only the Blank branch of IconCoupon changes it, to Start.
        /// </summary>
        Microsoft.Maui.Controls.LayoutOptions _VerticalCoupon = Microsoft.Maui.Controls.LayoutOptions.Fill;
        [Realms.Ignored]
        public Microsoft.Maui.Controls.LayoutOptions VerticalCoupon
        {
            get => _VerticalCoupon;
            set
            {
                if (_VerticalCoupon != value)
                {
                    _VerticalCoupon = value;

                    RaisePropertyChanged(nameof(VerticalCoupon));
                }
            }
        }

        public Microsoft.Maui.Controls.ImageSource IconCoupon
        {
            get
            {
                // Coupons are taller when the language setting is "vi": 70 instead of 60.
                var height = isResizeCoupons ? 70 : 60;

                switch (Status)
                {
                    case CouponStatusTypeEnum.Used:
                        {
                            // Setting the height here raises HeightCouponBorder and
                            // HeightStatusName while the view is reading IconCoupon.
                            HeightCouponBorder = height;
                            VerticalStatusNameCoupon = Microsoft.Maui.Controls.LayoutOptions.End;
                            return Microsoft.Maui.Controls.ImageSource.FromFile("service_coupon_icon_used_and_exp.png");
                        }
                    case CouponStatusTypeEnum.Expired:
                        {
                            HeightCouponBorder = height;
                            VerticalStatusNameCoupon = Microsoft.Maui.Controls.LayoutOptions.Center;
                            return Microsoft.Maui.Controls.ImageSource.FromFile(" ");
                        }
                    case CouponStatusTypeEnum.Blank:
                        {
                            // Blank uses a fixed height of 41 whatever the language, and aligns
                            // the coupon to the top.
                            HeightCouponBorder = 41;
                            VerticalCoupon = Microsoft.Maui.Controls.LayoutOptions.Start;
                            return Microsoft.Maui.Controls.ImageSource.FromFile("service_coupon_icon_blank.png");
                        }
                    default: //using and Next
                        {
                            // Using and Next set only the height and leave both vertical options
                            // as they were.
                            HeightCouponBorder = height;
                            return Microsoft.Maui.Controls.ImageSource.FromFile("service_coupon_icon_using.png");
                        }
                }

            }
        }

        /// <summary>
        /// Default ratio returned for every locale except "ID".
        /// </summary>
        string _CouponBasis = "19%";

        /// <summary>
        /// Coupon ratio from api
        /// </summary>
        public string CouponBasis
        {
            get
            {
                // Under the "ID" locale the getter ignores the stored value, though the setter
                // still stores it and raises a change.
                if (Locale == "ID")
                    return "24.8%";

                return _CouponBasis;
            }
            set
            {
                // An ordinal comparison skips the assignment and notification when the text is
                // identical.
                if (string.Equals(_CouponBasis, value, StringComparison.Ordinal))
                    return;

                _CouponBasis = value;
                RaisePropertyChanged(nameof(CouponBasis));
            }
        }

        bool _ShowMaxCoupon;
        [Ignored]
        public bool ShowMaxCoupon
        {
            get => _ShowMaxCoupon;
            set
            {
                if (_ShowMaxCoupon != value)
                {
                    _ShowMaxCoupon = value;

                    RaisePropertyChanged(nameof(ShowMaxCoupon));
                }
            }
        }

        /// <summary>
        /// Starts as End; IconCoupon sets it to End for Used and Center for Expired.
        /// </summary>
        Microsoft.Maui.Controls.LayoutOptions _VerticalStatusNameCoupon = Microsoft.Maui.Controls.LayoutOptions.End;
        [Realms.Ignored]
        public Microsoft.Maui.Controls.LayoutOptions VerticalStatusNameCoupon
        {
            get => _VerticalStatusNameCoupon;
            set
            {
                if (_VerticalStatusNameCoupon != value)
                {
                    _VerticalStatusNameCoupon = value;

                    RaisePropertyChanged(nameof(VerticalStatusNameCoupon));
                }
            }
        }

        public Microsoft.Maui.Graphics.Color TextColorCouponReminder
        {
            get
            {
                // Starts white; Blank returns its own resource early, Used or Expired and Using or
                // Next each override the start value, and any other status keeps white.
                var TextViewColor = Microsoft.Maui.Graphics.Colors.White;
                if (Status == CouponStatusTypeEnum.Blank)
                    return ThemeUtil.GetResourceColorByKey("TextMaxCoupon");
                else if (Status == CouponStatusTypeEnum.Used || Status == CouponStatusTypeEnum.Expired)
                    TextViewColor = ThemeUtil.GetResourceColorByKey("TextStatusUsedandExpiredColor");
                if (Status == CouponStatusTypeEnum.Using || Status == CouponStatusTypeEnum.Next)
                    TextViewColor = ThemeUtil.GetResourceColorByKey("TextStatusUsingColor");
                return TextViewColor;
            }

        }

        public Microsoft.Maui.Graphics.Color BackgroundCouponReminder
        {
            get
            {
                // Using and Next share the white background, Blank has its own, and every other
                // status, Used and Expired included, uses the used-and-expired resource.
                switch (Status)
                {
                    case CouponStatusTypeEnum.Using:
                        return ThemeUtil.GetResourceColorByKey("WhiteBackgroudColor");
                    case CouponStatusTypeEnum.Next:
                        return ThemeUtil.GetResourceColorByKey("WhiteBackgroudColor");
                    case CouponStatusTypeEnum.Blank:
                        return ThemeUtil.GetResourceColorByKey("BackgroundBlankCouponColor");
                    default:
                        return ThemeUtil.GetResourceColorByKey("BackgroundUsedandExpiredCouponColor");
                }
            }
        }

        /// <summary>
        /// Looks up a localized label for each status; Blank and any other value give an empty
        /// string.
        /// </summary>
        public string StatusName => Status switch
        {
            CouponStatusTypeEnum.Used => I18nHelper.Get("WarrantyPage_CouponStatus_Used"),
            CouponStatusTypeEnum.Next => I18nHelper.Get("WarrantyPage_CouponStatus_Next"),
            CouponStatusTypeEnum.Using => I18nHelper.Get("WarrantyPage_CouponStatus_Using"),
            CouponStatusTypeEnum.Expired => I18nHelper.Get("WarrantyPage_CouponStatus_Expired"),
            _ => string.Empty,
        };

        bool _isShowReminderIcon;
        [Ignored]
        public bool isShowReminderIcon
        {
            get => _isShowReminderIcon;
            set
            {
                if (_isShowReminderIcon != value)
                {
                    _isShowReminderIcon = value;
                    RaisePropertyChanged(nameof(isShowReminderIcon));
                }
            }
        }

        public bool isResizeCoupons
        {
            get
            {
                // Reads the Language setting, a different key from the one behind Locale, on every
                // access; nothing raises a change notification when it changes.
                if (UserSetting.Get(StorageKey.Language) == "vi")
                    return true;
                return false;
            }
        }

        [Ignored]
        public bool CanSwipe
        {
            get
            {
                // Swiping requires all of these together: the support-desk status is exactly
                // "Available", a non-empty coupon number, status Next, both plan dates present,
                // and today's local date inside the plan range with both ends inclusive. For
                // example, a range from day 1 to day 10 allows swiping on day 1 and on day 10 but
                // not on day 11.
                if ("Available".Equals(ECouponStatus) && !string.IsNullOrEmpty(CouponNo) && Status == CouponStatusTypeEnum.Next)
                    if (PlanDateFrom.HasValue && PlanDateTo.HasValue)
                        if (DateTime.Compare(PlanDateFrom.Value.LocalDateTime.Date, DateTime.Now.Date) <= 0 && DateTime.Compare(PlanDateTo.Value.LocalDateTime.Date, DateTime.Now.Date) >= 0)
                            return true;
                return false;
            }
        }
    }

    /// <summary>
    /// Holds no state, and its constructor does nothing.
    /// </summary>
    public class GeneralCheckModel
    {
        public GeneralCheckModel()
        {
        }
    }
}
