/*
 * Stores the user's loyalty record in Realm and derives display values from it. The record holds
 * the point balance, tier code, service flags, paging offset, filter lists and point history. Most
 * derived getters switch on TierCode across Blue, Bronze, Silver, Gold and Platinum, so adding or
 * renaming a tier means updating each switch together. UserLevel maps the tier to 0–4 and the
 * IsShow…Rank flags build on that number. RankDefinitionDisplay combines RankName, RankStartPoint
 * and RankEndPoint into one label, and ShowBenefit toggles IsExpanded and is exposed as a bindable
 * command through the RelayCommand generator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Mopups.Services;
using Newtonsoft.Json;
using Realms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Maui.Views;
using CyneTec.Helpers;
using CyneTec.Views.Themes;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    public partial class UserInfoModel : RealmObject, INotifyPropertyChanged
    {
        #region ===== Constructor =====
        /// <summary>
        /// デフォルトのコンストラクタ。
        /// </summary>
        [Preserve]
        public UserInfoModel()
        {

        }

        /// <summary>
        /// Nullable ToString yields an empty string when PointsBalance is null, so a missing
        /// balance shows "0". A balance of 12345.7 shows "12,346", rounded and grouped with the
        /// current culture's separator.
        /// </summary>
        public string TotalPointsDisplay
        {
            get
            {
                if (!string.IsNullOrEmpty(PointsBalance.ToString()))
                    return $"{PointsBalance.Value:#,###0}";
                else
                    return "0";
            }
        }

        /// <summary>
        /// Builds an instance not yet added to a realm, carrying a tier and balance so the
        /// tier-driven getters can be evaluated without a stored record.
        /// </summary>
        public UserInfoModel(string tier, double pointsBalance)
        {
            TierCode = tier;
            PointsBalance = pointsBalance;
        }

        /// <summary>
        /// Leaves PointsBalance null, so TotalPointsDisplay reads "0" for an instance built this
        /// way.
        /// </summary>
        public UserInfoModel(string tier)
        {
            TierCode = tier;
        }

        /// <summary>
        /// Getter for Background Color based on the given TierCode.
        /// The colors are initialized in the 'AppColor.xaml' file.
        /// </summary>
        public Color RankBackgroundColor
        {
            get
            {
                // Blue and any unrecognised or null code both use BackgroundCoverColor. Bronze
                // through Platinum reuse their gradient-start color as the flat background.
                switch (TierCode)
                {
                    case "Blue":
                        return ThemeUtil.GetResourceColorByKey("BackgroundCoverColor");
                    case "Bronze":
                        return ThemeUtil.GetResourceColorByKey("BronzeRankBackgroundGradientStart");
                    case "Silver":
                        return ThemeUtil.GetResourceColorByKey("SilverRankBackgroundGradientStart");
                    case "Gold":
                        return ThemeUtil.GetResourceColorByKey("GoldRankBackgroundGradientStart");
                    case "Platinum":
                        return ThemeUtil.GetResourceColorByKey("PlatinumRankBackgroundGradientStart");
                    default:
                        return ThemeUtil.GetResourceColorByKey("BackgroundCoverColor");
                }
            }
        }


        /// <summary>
        /// Getter for Background Gradient Color Start based on the given TierCode.
        /// The colors are initialized in the 'AppColor.xaml' file.
        /// </summary>
        public Color RankBackgroundGradientStartColor
        {
            get
            {
                // Unrecognised codes, including null, fall back to the Blue gradient-start color;
                // the end-color getter below falls back to Blue the same way.
                switch (TierCode)
                {
                    case "Blue":
                        return ThemeUtil.GetResourceColorByKey("BlueRankBackgroundGradientStart");
                    case "Bronze":
                        return ThemeUtil.GetResourceColorByKey("BronzeRankBackgroundGradientStart");
                    case "Silver":
                        return ThemeUtil.GetResourceColorByKey("SilverRankBackgroundGradientStart");
                    case "Gold":
                        return ThemeUtil.GetResourceColorByKey("GoldRankBackgroundGradientStart");
                    case "Platinum":
                        return ThemeUtil.GetResourceColorByKey("PlatinumRankBackgroundGradientStart");
                    default:
                        return ThemeUtil.GetResourceColorByKey("BlueRankBackgroundGradientStart");
                }
            }
        }

        /// <summary>
        /// Getter for Background Gradient Color End based on the given TierCode.
        /// The colors are initialized in the 'AppColor.xaml' file.
        /// </summary>
        public Color RankBackgroundGradientEndColor
        {
            get
            {
                // Pairs with the start-color getter: each tier's gradient runs from its
                // GradientStart resource to its plain RankBackground resource.
                switch (TierCode)
                {
                    case "Blue":
                        return ThemeUtil.GetResourceColorByKey("BlueRankBackground");
                    case "Bronze":
                        return ThemeUtil.GetResourceColorByKey("BronzeRankBackground");
                    case "Silver":
                        return ThemeUtil.GetResourceColorByKey("SilverRankBackground");
                    case "Gold":
                        return ThemeUtil.GetResourceColorByKey("GoldRankBackground");
                    case "Platinum":
                        return ThemeUtil.GetResourceColorByKey("PlatinumRankBackground");
                    default:
                        return ThemeUtil.GetResourceColorByKey("BlueRankBackground");
                }
            }
        }

        /// <summary>
        /// Getter for Rank Name based on the given TierCode.
        /// </summary>
        public string RankName
        {
            get
            {
                // A null or unknown TierCode shows the Blue rank name, matching the Blue fallback
                // of the color and image getters.
                switch (TierCode)
                {
                    case "Blue":
                        return I18nHelper.Get("HomePage_Rank_Name_Blue");
                    case "Bronze":
                        return I18nHelper.Get("HomePage_Rank_Name_Bronze");
                    case "Silver":
                        return I18nHelper.Get("HomePage_Rank_Name_Silver");
                    case "Gold":
                        return I18nHelper.Get("HomePage_Rank_Name_Gold");
                    case "Platinum":
                        return I18nHelper.Get("HomePage_Rank_Name_Platinum");
                    default:
                        return I18nHelper.Get("HomePage_Rank_Name_Blue");
                }
            }
        }

        /// <summary>
        /// Getter for Background Image based on the given TierCode.
        /// </summary>
        public string BackgroundImage
        {
            get
            {
                // The returned values are image file names, and unknown codes use the Blue image.
                switch (TierCode)
                {
                    case "Blue":
                        return "bluebackground.png";
                    case "Bronze":
                        return "bronzebackground.png";
                    case "Silver":
                        return "silverbackground.png";
                    case "Gold":
                        return "goldbackground.png";
                    case "Platinum":
                        return "platinumbackground.png";
                    default:
                        return "bluebackground.png";
                }
            }
        }

        /// <summary>
        /// Getter for Vertical Background Image based on the given TierCode.
        /// </summary>
        public string BackgroundVerticalImage
        {
            get
            {
                // Same mapping as BackgroundImage, but with the vertical variant of each tier's
                // image file.
                switch (TierCode)
                {
                    case "Blue":
                        return "bluebackgroundvertical.png";
                    case "Bronze":
                        return "bronzebackgroundvertical.png";
                    case "Silver":
                        return "silverbackgroundvertical.png";
                    case "Gold":
                        return "goldbackgroundvertical.png";
                    case "Platinum":
                        return "platinumbackgroundvertical.png";
                    default:
                        return "bluebackgroundvertical.png";
                }
            }
        }

        /// <summary>
        /// Getter for Rank Points based on the given TierCode.
        /// </summary>
        public string RankPoint
        {
            get
            {
                // Blue through Silver return the next tier's RankStartPoint (1,000, 2,000, 7,500),
                // while Gold and Platinum both return 10,000. The values are formatted with
                // grouping, so 10000 becomes "10,000".
                switch (TierCode)
                {
                    case "Blue":
                        return 1000.ToString("#,###0");
                    case "Bronze":
                        return 2000.ToString("#,###0");
                    case "Silver":
                        return 7500.ToString("#,###0");
                    case "Gold":
                        return 10000.ToString("#,###0");
                    case "Platinum":
                        return 10000.ToString("#,###0");
                    default:
                        return 1000.ToString("#,###0");
                }
            }
        }

        public int UserLevel
        {
            get
            {
                // Orders tiers from 0 (Blue) to 4 (Platinum), and unknown codes count as Blue. The
                // IsShow…Rank flags compare against this number, so reordering these values
                // changes which rank sections appear.
                switch (TierCode)
                {
                    case "Blue":
                        return 0;
                    case "Bronze":
                        return 1;
                    case "Silver":
                        return 2;
                    case "Gold":
                        return 3;
                    case "Platinum":
                        return 4;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Getter for Rank Start Point base on the given TierCode.
        /// </summary>
        public string RankStartPoint
        {
            get
            {
                // Unlike the other switches, an unknown code returns an empty string here rather
                // than the Blue value.
                switch (TierCode)
                {
                    case "Blue":
                        return 0.ToString("#,###0");
                    case "Bronze":
                        return 1000.ToString("#,###0");
                    case "Silver":
                        return 2000.ToString("#,###0");
                    case "Gold":
                        return 7500.ToString("#,###0");
                    case "Platinum":
                        return 10000.ToString("#,###0");
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Getter for Rank End Point based on the given TierCode.
        /// </summary>
        public string RankEndPoint
        {
            get
            {
                // Each end is one below the next tier's start; for example, Silver covers 2,000 to
                // 7,499. Platinum has no upper bound, so it returns an empty string, as unknown
                // codes do.
                switch (TierCode)
                {
                    case "Blue":
                        return 999.ToString("#,###0");
                    case "Bronze":
                        return 1999.ToString("#,###0");
                    case "Silver":
                        return 7499.ToString("#,###0");
                    case "Gold":
                        return 9999.ToString("#,###0");
                    case "Platinum":
                        return string.Empty;
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Getter for Rank Point Definition to display in Home page.
        /// Example: "ブルー＆ブラックランク（0 ~ 999pt）".
        /// Example: "プラチナランク（10,000pt~）"
        /// </summary>
        public string RankDefinitionDisplay
        {
            get
            {
                // Platinum gets an open-ended range because its RankEndPoint is empty. It renders
                // as the rank name, then "10,000", the localized point unit and "~" in
                // parentheses.
                if (TierCode == "Platinum")
                {
                    // Only the English setting omits the space before the point unit; every other
                    // language value, including an unset one, keeps it.
                    if (UserSetting.Language != "en")
                        return $"{RankName} ({RankStartPoint} {I18nHelper.Get("PointHistoryPage_Text_Pt")} ~)";
                    else
                        return $"{RankName} ({RankStartPoint}{I18nHelper.Get("PointHistoryPage_Text_Pt")} ~)";
                }
                else
                {
                    // For example, Gold renders as its rank name followed by "(7,500 ~ 9,999" and
                    // the point unit, with the same space rule as the Platinum branch.
                    if (UserSetting.Language != "en")
                        return $"{RankName} ({RankStartPoint} ~ {RankEndPoint} {I18nHelper.Get("PointHistoryPage_Text_Pt")})";
                    else
                        return $"{RankName} ({RankStartPoint} ~ {RankEndPoint}{I18nHelper.Get("PointHistoryPage_Text_Pt")})";
                }
            }
        }

        #endregion

        #region ===== Property =====
        /// <summary>
        /// プロパティ: Primary Keyを取得する。
        /// </summary>
        [PrimaryKey]
        [Realms.Preserve] public String Key { get; set; } = "UserInfo";

        /// <summary>
        /// プロパティ: 保有ポイント数量。
        /// </summary>
        [Realms.Preserve]
        public Double? PointsBalance { get; set; }

        /// <summary>
        /// プロパティ: 現在のランク維持に必要な残りポイント。
        /// </summary>
        [Realms.Preserve]
        public Double? RestPointsForKeepCurrentTier { get; set; }

        /// <summary>
        /// プロパティ: ランク名。
        /// </summary>
        /// <example>Example: Blue／Bronze／Silver／Gold／Platinum</example>
        [Realms.Preserve]
        public String TierName { get; set; }

        /// <summary>
        /// プロパティ: ランクコード。
        /// </summary>
        /// <example>Example: Blue／Bronze／Silver／Gold／Platinum</example>
        [Realms.Preserve]
        public String TierCode { get; set; }

        /// <summary>
        /// プロパティ: コネクテッドサービス一時停止中。
        /// </summary>
        [Realms.Preserve]
        public bool PauseFlg { get; set; }

        /// <summary>
        /// プロパティ: コネクテッドサービス停止中。
        /// </summary>
        [Realms.Preserve]
        public bool DisableFlg { get; set; }

        /// <summary>
        /// プロパティ: 次の取得開始位置。
        /// </summary>
        [Realms.Preserve]
        public int? NextOffset { get; set; }

        /// <summary>
        /// プロパティ: フィルター一覧。
        /// </summary>
        [Realms.Preserve]
        public IList<String> FilterList { get; }

        /// <summary>
        /// プロパティ: フィルター一覧（ローカル）。
        /// </summary>
        [Realms.Preserve]
        public IList<String> FilterListLocal { get; }

        /// <summary>
        /// プロパティ: ポイント付与リスト。
        /// </summary>
        [Realms.Preserve]
        public IList<PointHistory> PointHistory { get; }

        /// <summary>
        /// プロパティ: 特典のランク表示が展開しているかどうかを示すフラグ。
        /// </summary>
        [Preserve]
        public bool IsExpanded { get; set; }

        /// <summary>
        /// The RelayCommand attribute generates a ShowBenefitCommand property wrapping this method,
        /// and the generated code is why the class is partial. Each call flips IsExpanded, so two
        /// calls restore the original state.
        /// </summary>
        [RelayCommand]
        public void ShowBenefit()
        {
            IsExpanded = !IsExpanded;
        }

        /// <summary>
        /// Blue is shown only at level 0, whereas each higher flag is cumulative. A Gold user at
        /// level 3 sees Bronze, Silver and Gold, but not Blue or Platinum.
        /// </summary>
        public bool IsShowBlueRank
        {
            get
            {
                return UserLevel == 0;
            }
        }

        /// <summary>
        /// True for every tier above Blue, so Bronze stays visible for Silver, Gold and Platinum
        /// users too.
        /// </summary>
        public bool IsShowBronzeRank
        {
            get
            {
                return UserLevel >= 1;
            }
        }

        public bool IsShowSilverRank
        {
            get
            {
                return UserLevel >= 2;
            }
        }

        public bool IsShowGoldRank
        {
            get
            {
                return UserLevel >= 3;
            }
        }

        /// <summary>
        /// Only a Platinum code reaches level 4, so this is the one rank section that needs the top
        /// tier.
        /// </summary>
        public bool IsShowPlatinumRank
        {
            get
            {
                return UserLevel >= 4;
            }
        }

        #endregion
    }
}
