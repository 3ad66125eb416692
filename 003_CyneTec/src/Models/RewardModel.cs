/*
 * Stores a reward category in Realm with its contents list. Unpersisted display properties derive
 * an image path, a language-dependent label and a card color from the stored fields, and getters
 * map the tier to a rank and a button label.
 */
using Microsoft.Maui.Graphics;
using Realms;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using static CyneTec.Models.BaseModel;
using CyneTec.Views.Themes;

namespace CyneTec.Models;

public class RewardModel : RealmObject, IBaseRewardModel
{
    [PrimaryKey]
    public string BenefitCategoryId
    {
        get; set;
    }

    public string BenefitCategory
    {
        get; set;
    }

    public string BenefitCategoryLocal
    {
        get; set;
    }

    public string Category
    {
        get; set;
    }

    public string ContentsImagePath
    {
        get; set;
    }

    public bool IsAvailable
    {
        get; set;
    }

    public string TierFrom
    {
        get; set;
    }

    public double? CategorySortOrder
    {
        get; set;
    }

    public bool IsMyBenefit
    {
        get; set;
    }

    /// <summary>
    /// Realm-managed list with no setter; change it by adding or removing items.
    /// </summary>
    public IList<RewardContents> Contents { get; }

    [Ignored]
    public string DisplayImage
    {
        get => ContentsImagePath ?? string.Empty;
        set
        {
            // Setting the value already returned is a no-op, and any other value throws, so
            // bindings can write back without error.
            if (Equals(DisplayImage, value))
            {
                return;
            }
            throw new NotSupportedException("Setting DisplayImage is not supported");
        }
    }

    [Ignored]
    public string DisplayBenefit
    {
        // Uses BenefitCategory only when the stored language is exactly "en", otherwise the local
        // name; null gives an empty string.
        get => UserSetting.Get(StorageKey.Language) == "en" ? string.IsNullOrEmpty(BenefitCategory) ? string.Empty : BenefitCategory :
               string.IsNullOrEmpty(BenefitCategoryLocal) ? string.Empty : BenefitCategoryLocal;
        set
        {
            if (Equals(DisplayBenefit, value))
            {
                return;
            }
            throw new NotSupportedException("Setting DisplayBenefit is not supported");
        }
    }

    /// <summary>
    /// For example, "Gold" gives 3, while "Blue", null and unknown tiers all give 0.
    /// </summary>
    public int RankLevel =>
        TierFrom switch
        {
            "Blue" => 0,
            "Bronze" => 1,
            "Silver" => 2,
            "Gold" => 3,
            "Platinum" => 4,
            _ => 0
        };

    [Ignored]
    public Color BackgroundColor
    {
        // Unavailable rewards get the gray background, available ones the card background, read
        // from theme resources on each access.
        get => !IsAvailable
            ? ThemeUtil.GetResourceColorByKey("RewardsBackgroundColorGray")
            : ThemeUtil.GetResourceColorByKey("CardBackground");
        set
        {
            if (Equals(BackgroundColor, value))
            {
                return;
            }
            throw new NotSupportedException("Setting BackgroundColor is not supported");
        }
    }

    /// <summary>
    /// Unlike RankLevel, "Blue", null and unknown tiers fall back to the Bronze label.
    /// </summary>
    public string TextButtonDisplay =>
        TierFrom switch
        {
            "Bronze" => I18nHelper.Get("Rewards_Text_BronzeRank"),
            "Silver" => I18nHelper.Get("Rewards_Text_SilverRank"),
            "Gold" => I18nHelper.Get("Rewards_Text_GoldRank"),
            "Platinum" => I18nHelper.Get("Rewards_Text_PlatinumRank"),
            _ => I18nHelper.Get("Rewards_Text_BronzeRank")
        };
}
