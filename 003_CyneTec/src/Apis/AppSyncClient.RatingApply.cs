/*
 * Sends a service rating or a post-delivery sales rating by copying an input model's fields into
 * an anonymous object and passing it, with an operation name, to CallQueryAsync, which returns the
 * typed model. The service rating picks its operation name from IsVietnam. The sales rating takes
 * the owner from the static CurrntOwnerId instead of from its input.
 */
using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using Microsoft.Extensions.DependencyInjection;
using Realms;
using Realms.Logging;


using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.Views;

namespace CyneTec.Apis;

public partial class AppSyncClient
{
    /// <summary>
    /// サービス評価
    /// </summary>
    public static async Task<ServiceRatingApplyModel> ComnServiceRatingApply(ServiceRatingApplyInput rating)
    {
        // CallQueryAsync gets these key names, not the input's, and some differ (ImproveTechnical
        // becomes improveTechnicalSkills, ServiceId becomes serviceHistoryId).
        dynamic values = new
        {
            improveCleanliness = rating.ImproveCleanliness,
            improveOthers = rating.ImproveOthers,
            improvePricing = rating.ImprovePricing,
            improveService = rating.ImproveService,
            improveTechnicalSkills = rating.ImproveTechnical,
            improveWaitingTime = rating.ImproveWaiting,
            rating = rating.Rating,
            serviceHistoryId = rating.ServiceId,
            comment = rating.Comment,
            version = rating.Version
        };
        // Both names get the same values; only the operation differs.
        string name = IsVietnam ? "ZallevelServiceRatingApply" : "TelnelixServiceRatingApply";   // ベトナム、ベトナム以外の切り分け

        // With no catch here, any exception from CallQueryAsync reaches the caller.
        return await CallQueryAsync<ServiceRatingApplyModel>(name, values);
    }

    /// <summary>
    /// セールス納車後評価
    /// </summary>
    public static async Task<SalesRatingApplyModel> ComnSalesRatingApply(SalesRatingApplyInput sales)
    {
        // Unlike the service rating, there is no version key, and ownerId comes from the static
        // CurrntOwnerId as it stands when the call is made.
        dynamic values = new
        {
            ownerId = CurrntOwnerId,
            salesHistoryId = sales.SalesHistoryId,
            rating = sales.Rating,
            evExternalClean = sales.EvExternalClean,
            evInternalClean = sales.EvInternalClean,
            evCompMdlDisplay = sales.EvCompMdlDisplay,
            evAttitude = sales.EvAttitude,
            evExplanation = sales.EvExplanation,
            evSpeed = sales.EvSpeed,
            comment = sales.Comment
        };

        // The name is fixed, so there is no IsVietnam switch here.
        return await CallQueryAsync<SalesRatingApplyModel>("ComnSalesRatingApply", values);
    }
}
