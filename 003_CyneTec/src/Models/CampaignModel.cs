/*
 * Stores a promotion as a Realm object keyed by its id and adds computed display properties. These
 * properties pick English or local-language text from the saved language setting, format dates in
 * local time and count the days left until the end date. The day count drives the list and detail
 * day-left texts, the expired flag and, with the promotion pattern, whether the referral and event
 * check-in buttons show. The read flag is kept only in memory and raises a change notice when it
 * changes.
 */
using System.ComponentModel;
using Realms;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    /// <summary>
    /// Preserving all members keeps the properties from being stripped by the linker, so Realm can
    /// still map them.
    /// </summary>
    [Realms.Preserve(AllMembers = true)]
    public class CampaignModel : RealmObject
    {
        /// <summary>
        /// キャンペーンID
        /// </summary>
        [Realms.PrimaryKey]
        public string PromotionId { get; set; }


        /// <summary>
        /// プロモーション名
        /// </summary>
		public string PromotionName { get; set; }

        /// <summary>
        /// プロモーション名(ローカル言語)
        /// </summary>
		public string PromotionNameLocal { get; set; }

        /// <summary>
        /// 概要
        /// </summary>
		public string Description { get; set; }

        /// <summary>
        /// 概要(ローカル言語)
        /// </summary>
		public string DescriptionLocal { get; set; }

        /// <summary>
        /// キャンペーン開始日時
        /// </summary>
		public DateTimeOffset? StartDate { get; set; }

        /// <summary>
        /// キャンペーン終了日時
        /// </summary>
		public DateTimeOffset? EndDate { get; set; }

        /// <summary>
        /// バナー画像パス
        /// </summary>
		public string ContentsImagePath { get; set; }

        /// <summary>
        /// プロモーションパターン
        /// </summary>
		public string PromotionPattern { get; set; }

        /// <summary>
        /// 【画面制御用】キャンペーン一覧に残り終了日数を表示する定義フラグ
        /// </summary>
		public bool ShowEndDaysFlg { get; set; }

        /// <summary>
        /// イベントコード
        /// </summary>
        public string EventCode { get; set; }

        /// <summary>
        /// リンク先画面名
        /// </summary>
        public string LinkName { get; set; }

        /// <summary>
        /// リンク先画面名(ローカル言語)
        /// </summary>
        public string LinkNameLocal { get; set; }

        /// <summary>
        /// Display image
        /// </summary>
        public string DisplayImage => string.IsNullOrEmpty(ContentsImagePath) ? DefaultImage : ContentsImagePath;

        /// <summary>
        /// DisplayImage falls back to this bundled image when the banner path is null or empty.
        /// </summary>
        public string DefaultImage => "telnelix_promo.png";

        /// <summary>
        /// Display promotion name
        /// </summary>
        public string DisplayPromotionName => UserSetting.Get(StorageKey.Language) == "en" ? string.IsNullOrEmpty(PromotionName) ? string.Empty : PromotionName : string.IsNullOrEmpty(PromotionNameLocal) ? string.Empty : PromotionNameLocal;

        /// <summary>
        /// キャンペーン開始日付
        /// </summary>
        public string DisplayStartDate => !StartDate.HasValue ? "-" : StartDate.Value.LocalDateTime.GetDate();

        /// <summary>
        /// キャンペーン終了日付時
        /// </summary>
        public string EndDateDetail => !EndDate.HasValue ? string.Empty : EndDate.Value.LocalDateTime.GetDate();

        /// <summary>
        /// Returns an empty string when there is no start date, while DisplayStartDate shows a dash
        /// instead.
        /// </summary>
        public string StartDateDetail => !StartDate.HasValue ? string.Empty : StartDate.Value.LocalDateTime.GetDate();

        /// <summary>
        /// Display description
        /// </summary>
        public string DisplayDescription => UserSetting.Get(StorageKey.Language) == "en" ? string.IsNullOrEmpty(Description) ? string.Empty : Description : string.IsNullOrEmpty(DescriptionLocal) ? string.Empty : DescriptionLocal;

        /// <summary>
        /// Counts calendar days including today. An end date of tomorrow gives 1 + 1 = 2, today
        /// gives 1 and yesterday gives 0. The result is 0 whenever either date is missing, even
        /// though only the end date enters the sum.
        /// </summary>
        public int DayLeft => StartDate.HasValue && EndDate.HasValue ? (EndDate.Value.LocalDateTime.Date - DateTimeOffset.Now.LocalDateTime.Date).Days + 1 : 0;

        /// <summary>
        /// Uses the singular text only for exactly 1. It returns null for 0 or less, which makes
        /// IsShowDayleft false.
        /// </summary>
        public string DisplayDayLeft => DayLeft == 1 ? $"{DayLeft} {I18nHelper.Get("PromotionListPage_Text_DayLeft")}" : DayLeft > 1 ? $"{DayLeft} {I18nHelper.Get("PromotionListPage_Text_DaysLeft")}" : null;

        /// <summary>
        /// Same choice as the list text, but the localized text is a format pattern that takes the
        /// count, and the result is empty rather than null when no days are left.
        /// </summary>
        public string DisplayDayLeftInDetail => DayLeft == 1 ? string.Format(I18nHelper.Get("PromotionDetailPage_Text_DayLeft"), DayLeft.ToString()) : DayLeft > 1 ? string.Format(I18nHelper.Get("PromotionDetailPage_Text_DaysLeft"), DayLeft.ToString()) : string.Empty;

        public bool IsShowDayleft => !string.IsNullOrEmpty(DisplayDayLeft) && ShowEndDaysFlg;

        /// <summary>
        /// Also true when either date is missing, because DayLeft is then 0.
        /// </summary>
        public bool IsExpired => DayLeft <= 0;

        public bool IsShowButtonReferral => PromotionPattern == "REFERRAL_SRC";

        /// <summary>
        /// The check-in button needs both the event pattern and a non-empty event code.
        /// </summary>
        public bool IsShowButtonEventCheckIn => PromotionPattern == "EVENT_PARTICIPATION" && !string.IsNullOrEmpty(EventCode);

        /// <summary>
        /// Unlike name and description, this returns the raw value, so a missing link name yields
        /// null rather than an empty string.
        /// </summary>
        public string DisplayLinkName => UserSetting.Get(StorageKey.Language) == "en" ? LinkName : LinkNameLocal;

        private bool _isRead;
        /// <summary>
        /// Marked Ignored so Realm does not persist it, and it is backed by a plain field. Its
        /// value is lost when the object is reloaded.
        /// </summary>
        [Realms.Ignored]
        public bool IsRead
        {
            get => _isRead;
            set
            {
                // Setting the same value raises no change notice.
                if (_isRead == value)
                    return;

                _isRead = value;
                RaisePropertyChanged(nameof(IsRead));
            }
        }

        /// <summary>
        /// Realm creates objects through a parameterless constructor, and Preserve keeps the linker
        /// from removing it.
        /// </summary>
        [Realms.Preserve]
        public CampaignModel()
        {
        }

    }
}
