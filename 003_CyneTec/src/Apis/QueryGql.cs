/*
 * Query document names as string constants, each one's value being its own identifier through
 * nameof. Every Yimm name has a Ymvn twin with the same ending; BenefitListBenefitHistoryGet,
 * BenefitListGet and DealerGet exist only with the Ymvn prefix.
 */
namespace CyneTec.Apis;

/// <summary>Names of the query documents embedded as CyneTec.Apis.Scheme.{name}.gql.</summary>
public static class QueryGql
{
    /// <summary>
    /// A rename changes the string too, and being const the value is copied into each caller at
    /// compile time.
    /// </summary>
    public const string ComnFscLogGet = nameof(ComnFscLogGet);
    public const string ComnUserInfoGet = nameof(ComnUserInfoGet);
    public const string YimmAppRatingGet = nameof(YimmAppRatingGet);
    public const string YimmCampaignMessageGetList = nameof(YimmCampaignMessageGetList);
    public const string YimmCourtesyCodeGet = nameof(YimmCourtesyCodeGet);
    /// <summary>
    /// The string is spelled exactly as this identifier, so the embedded document must carry the
    /// same spelling.
    /// </summary>
    public const string YimmDealerRaitingDetailGet = nameof(YimmDealerRaitingDetailGet);
    public const string YimmGeneralMessage = nameof(YimmGeneralMessage);
    public const string YimmJwUnitGGet = nameof(YimmJwUnitGGet);
    public const string YimmNotificationArea = nameof(YimmNotificationArea);
    /// <summary>
    /// The string is spelled exactly as this identifier, so the embedded document must carry the
    /// same spelling.
    /// </summary>
    public const string YimmSalesRatindGet = nameof(YimmSalesRatindGet);
    public const string YimmServiceRatingGet = nameof(YimmServiceRatingGet);
    public const string YmvnAppRatingGet = nameof(YmvnAppRatingGet);
    /// <summary>
    /// This constant, BenefitListGet and DealerGet have no Yimm counterpart.
    /// </summary>
    public const string YmvnBenefitListBenefitHistoryGet = nameof(YmvnBenefitListBenefitHistoryGet);
    public const string YmvnBenefitListGet = nameof(YmvnBenefitListGet);
    public const string YmvnCampaignMessageGetList = nameof(YmvnCampaignMessageGetList);
    public const string YmvnCourtesyCodeGet = nameof(YmvnCourtesyCodeGet);
    public const string YmvnDealerGet = nameof(YmvnDealerGet);
    public const string YmvnDealerRaitingDetailGet = nameof(YmvnDealerRaitingDetailGet);
    public const string YmvnGeneralMessage = nameof(YmvnGeneralMessage);
    public const string YmvnJwUnitGGet = nameof(YmvnJwUnitGGet);
    public const string YmvnNotificationArea = nameof(YmvnNotificationArea);
    public const string YmvnSalesRatindGet = nameof(YmvnSalesRatindGet);
    public const string YmvnServiceRatingGet = nameof(YmvnServiceRatingGet);
}
