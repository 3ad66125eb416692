/*
 * Holds a vehicle service and message record that is stored in Realm. It keeps dealer, date,
 * vehicle, link and image fields, and its read-only computed properties turn them into display
 * values for MAUI bindings. Each nullable date is shown in local time through the helper
 * extensions and becomes an empty string when it is unset. The dealer name that is shown is kept
 * in a non-persisted field that is set separately. Changing that name raises change notifications
 * for both the name and the combined dealer display.
 */
using Realms;
using System.Collections.Generic;
using System;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers.Extensions;
using Sentry;

namespace CyneTec.Models;

[Realms.Preserve(AllMembers = true)]
public class Parameters : RealmObject
{
    public string ServiceId { get; set; }
    public string DealerId { get; set; }
    public DateTimeOffset? ServiceDate { get; set; }
    public string ServiceCategory { get; set; }
    public string ServicePackage { get; set; }
    public string ServiceContents { get; set; }
    public string SalesHistoryId { get; set; }
    public DateTimeOffset? PurchaseDate { get; set; }
    public string VinCode { get; set; }
    public string StatusText => "Next";

    public string ModelName { get; set; }
    public string EngineNum { get; set; }
    public int? LevelNum { get; set; }
    public DateTimeOffset? PlanDate { get; set; }
    public double? PlanMileageNum { get; set; }

    public string OwnerMobileNumber { get; set; }
    public bool? FscFlg { get; set; }     //点検指定

    public DateTimeOffset? RecommendMonth { get; set; } //次回点検推奨年月
    public DateTimeOffset? LastServMonth { get; set; } //最終点検実施年月
    public DateTimeOffset? PlanDateTo { get; set; }

    /// <summary>
    /// There is no setter, so callers add to or clear the existing list instead of assigning a new
    /// one.
    /// </summary>
    public IList<int> CouponHistory { get; }

    public string ImageUrl { get; set; }
    public string ImagePosition { get; set; }
    public string LinkUrl { get; set; }
    public string LinkName { get; set; }
    public string LinkNameLocal { get; set; }
    public string MessageTitleBackgroundColor { get; set; }

    public Others Others { get; set; }

    public string RequestId { get; set; }

    public string DealerName { get; set; }

    /// <summary>
    /// Ignored keeps this out of the Realm schema, so the name has to be set on each instance that
    /// displays it.
    /// </summary>
    [Realms.Ignored]
    public string GeneralParamDealerName
    {
        get
        {
            return mShowDealerName;
        }
        set
        {
            // The ordinal comparison skips notifications when the value is unchanged, including
            // null to null.
            if (string.Equals(mShowDealerName, value, StringComparison.Ordinal))
            {
                return;
            }
            mShowDealerName = value;
            // DealerDisplay is built from this name, so bindings to it need a notification too.
            RaisePropertyChanged("DealerDisplay");
            RaisePropertyChanged("GeneralParamDealerName");
        }
    }

    public bool IsVisbleMoreInformationButton
    {
        get
        {
            // The button is hidden for a null or empty link and for the marker value
            // "InvitationIsSuccess".
            if (string.IsNullOrEmpty(LinkUrl) || LinkUrl.Equals("InvitationIsSuccess"))
                return false;
            return true;
        }
    }

    public string ServiceDateView
    {
        get
        {
            if (!ServiceDate.HasValue)
                return string.Empty;

            return ServiceDate.Value.LocalDateTime.GetDate();
        }
    }

    public string ServMonthView
    {
        get
        {
            if (!LastServMonth.HasValue)
                return string.Empty;
            // This uses the month-and-year form rather than the full date that ServiceDateView
            // uses.
            return LastServMonth.Value.LocalDateTime.GetDateWithMonthYear();
        }
    }

    public string RecomMonthView
    {
        get
        {
            if (!RecommendMonth.HasValue)
                return string.Empty;

            return RecommendMonth.Value.LocalDateTime.GetDateWithMonthYear();
        }
    }
    private string mShowDealerName;

    public string DealerDisplay
    {
        get
        {
            // For example, the name "Central" with DealerId "D01" gives "Central(D01)", and with
            // no name set the result is "(D01)".
            return GeneralParamDealerName + "(" + DealerId + ")";
        }
    }

    public ImageSource GeneralMessageImage => ImageSourceUtil.GetImageFromUrl(ImageUrl);

    public string GeneralMessageImagePosition
    {
        get
        {
            if (!string.IsNullOrEmpty(ImagePosition))
            {
                return ImagePosition;
            }
            // Falls back to "Bottom" when the position is null or empty.
            return "Bottom";
        }
    }

    public string PurchaseDateDisplay
    {
        get
        {
            if (!PurchaseDate.HasValue)
                return string.Empty;

            return PurchaseDate.Value.LocalDateTime.GetDate();
        }
    }
}
