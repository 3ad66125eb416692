/*
 * Wraps the reward, referral and promotion queries as static async calls. The referral and reward
 * methods send the current owner id through CallQueryApiAsync and return its ApiResult unchanged,
 * while GetPromotions uses CallQueryAsync and returns the collection itself.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using CyneTec.Models;

namespace CyneTec.Apis;

/// <summary>
/// AppSync client will access to reference data.
/// </summary>
public partial class AppSyncClient
{
    public async static Task<ApiResult<ReferralCodeModel>> ComnReferralGet()
    {
        dynamic param = new { OwnerId = CurrntOwnerId };
        ApiResult<ReferralCodeModel> result = await CallQueryApiAsync<ReferralCodeModel>("ComnReferralGet", param);
        return result;
    }

    public async static Task<ApiResult<ObservableCollection<RewardModel>>> GetListRewards()
    {
        dynamic param = new { OwnerId = CurrntOwnerId };
        ApiResult<ObservableCollection<RewardModel>> result = await CallQueryApiAsync<ObservableCollection<RewardModel>>("ComnRewardList", param);
        return result;
    }

    public async static Task<ApiResult<RewardStatusModel>> ComnRewardStatus(string benefitId)
    {
        // The status query takes both the given benefit id and the current owner id.
        dynamic param = new { BenefitId = benefitId, OwnerId = CurrntOwnerId };
        ApiResult<RewardStatusModel> result = await CallQueryApiAsync<RewardStatusModel>("ComnRewardStatus", param);
        return result;
    }

    public async static Task<ObservableCollection<PromotionModel>> GetPromotions()
    {
        // Fixed paging: starts at offset 0 and requests at most 100 promotions, with no call for
        // further pages.
        dynamic param = new { Offset = 0, Limit = 100 };
        // IsVietnam picks which of the two promotion queries is sent.
        ObservableCollection<PromotionModel> result = await CallQueryAsync<ObservableCollection<PromotionModel>>
            (IsVietnam ? "ZallevelPromotionList" : "TelnelixPromotionList", param);
        return result;
    }
}
