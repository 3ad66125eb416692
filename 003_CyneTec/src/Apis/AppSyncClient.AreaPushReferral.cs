/*
 * Sends four apply requests (notification area, push, referral, sales rating), each built as an
 * anonymous request object and sent by operation name through the shared query helpers. Each
 * method only builds the payload and returns the helper's result unchanged.
 */
using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using System.Net.WebSockets;
using Realms.Sync;
using CyneTec.Models;
using CyneTec.Models.Mutations;

namespace CyneTec.Apis;

public partial class AppSyncClient
{
    /// <summary>
    /// Unlike the other three, this goes through CallQueryApiAsync and returns the ApiResult
    /// wrapper rather than the bare model.
    /// </summary>
    private static async Task<ApiResult<NotificationAreaApplyModel>> ComnNotificationAreaApplyAsync(NotificationAreaApplyInput inputArea)
    {
        // The owner comes from CurrntOwnerId, not from the input.
        dynamic requestObj = new
        {
            OwnerId = CurrntOwnerId,
            inputArea.ProvinceId,
            inputArea.DistrictId
        };

        var queryRet = await CallQueryApiAsync<NotificationAreaApplyModel>("ComnNotificationAreaApply", requestObj);

        return queryRet;
    }

    private static async Task<PushApplyModel> ComnPushApplyAsync(string deviceId, string authToken, string tokenType)
    {
        // Property names come from the parameter names, so renaming a parameter changes the
        // payload's field names.
        dynamic requestObj = new
        {
            deviceId,
            authToken,
            tokenType,
            OwnerId = CurrntOwnerId,
            OsType = "1"
        };

        var queryRet = await CallQueryAsync<PushApplyModel>("ComnPushApply", requestObj);

        return queryRet;
    }

    private static async Task<ReferralApplyModel> ComnReferralApplyAsync(string invitationCode, string personName)
    {
        // OwnerId is named explicitly, while invitationCode and personName keep their camel-case
        // parameter names.
        dynamic requestObj = new
        {
            OwnerId = CurrntOwnerId,
            invitationCode,
            personName
        };

        var queryRet = await CallQueryAsync<ReferralApplyModel>("ComnReferralApply", requestObj);

        return queryRet;
    }

    private static async Task<SalesRatingApplyModel> ComnSalesRatingApplyAsync(SalesRatingApplyInput sales)
    {
        // Here OwnerId is taken from the input rather than from CurrntOwnerId, so callers must set
        // it.
        dynamic requestObj = new
        {
            sales.OwnerId,
            sales.DealerCode,
            sales.StoreCode,
            sales.SalesUserCode,
            sales.SalesRatingNo1,
            sales.SalesRatingNo2,
            sales.SalesRatingNo3,
            sales.SalesRatingNo4,
            sales.SalesRatingNo5,
            sales.Comment
        };

        var queryRet = await CallQueryAsync<SalesRatingApplyModel>("ComnSalesRatingApply", requestObj);

        return queryRet;
    }
}
