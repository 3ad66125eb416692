using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Models.OCR;
namespace CyneTec.Apis;

public partial class AppSyncClient
{
    /// <summary>
    /// 販売店評価一覧取得
    /// </summary>
    /// <returns></returns>
    public static async Task<ObservableCollection<DealerRatingDetailModel>> GetDealerRatingDetailAsync(string dealerId)
    {
        // The dialog is off here, so failures have to be handled by the caller. The Ymvn or Yimm
        // operation is picked by IsVietnam.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // The anonymous object's member names are sent as GraphQL variable names. Keep dealer_id
        // in snake_case exactly as written.
        return await AppSyncClient.CallQueryApiAsync<ObservableCollection<DealerRatingDetailModel>>(IsVietnam ? QueryGql.YmvnDealerRaitingDetailGet : QueryGql.YimmDealerRaitingDetailGet, new
        {
            dealer_id = dealerId
        }, option);
    }

    /// <summary>
    /// サービス評価入力
    /// </summary>
    /// <param name="rating"></param>
    /// <returns></returns>
    public static async Task<ServiceRatingApplyModel> ApplyServiceRatingAsync(ServiceRatingApplyInput rating)
    {
        // This stays default unless the mutation reports success, so callers get default on any
        // failure and must check for it before use.
        ServiceRatingApplyModel model = default;

        // The rating is wrapped as the single "input" field of the mutation variables.
        var ret = await AppSyncClient.CallMutationApiAsync<ServiceRatingApplyInput>(IsVietnam ? MutationGql.YmvnServiceRatingApply : MutationGql.YimmServiceRatingApply, new Models.Mutations.MutationParts<ServiceRatingApplyInput>()
        {
            input = rating
        }, new ApiOption() { ShowCommonErrorDialog = false });

        // ret.Result.Data.Model is read only when Successed is true.
        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// アプリ評価取得
    /// </summary>
    /// <returns></returns>
    public static async Task<AppRatingModel> GetAppRatingAsync()
    {
        // This query has no variables, so an empty anonymous object is passed.
        var ret = await AppSyncClient.CallQueryApiAsync<AppRatingModel>(IsVietnam ? QueryGql.YmvnAppRatingGet : QueryGql.YimmAppRatingGet, new
        {
        }, new ApiOption() { ShowCommonErrorDialog = false });

        // ret.Data is returned without checking success, unlike the mutation wrappers that test
        // Successed first.
        return ret.Data;
    }

    /// <summary>
    /// アプリ評価登録
    /// </summary>
    /// <param name="rating"></param>
    /// <returns></returns>
    public static async Task<AppRatingApplyModel> ApplyAppRatingAsync(AppRatingApplyInput rating)
    {
        // This stays default when the mutation does not succeed.
        AppRatingApplyModel model = default;
        var ret = await AppSyncClient.CallMutationApiAsync<AppRatingApplyInput>(IsVietnam ? MutationGql.YmvnAppRatingApply : MutationGql.YimmAppRatingApply, new Models.Mutations.MutationParts<AppRatingApplyInput>()
        {
            input = rating
        }, new ApiOption() { ShowCommonErrorDialog = false });

        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// 販売評価取得
    /// </summary>
    /// <param name="historyId"></param>
    /// <returns></returns>
    public static async Task<ApiResult<SalesRatingModel>> GetSalesRatingAsync(string historyId)
    {
        // The whole ApiResult is returned, so callers can tell failure from an empty rating.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // The Ratind spelling in the operation names is kept as it stands.
        return await AppSyncClient.CallQueryApiAsync<SalesRatingModel>(IsVietnam ? QueryGql.YmvnSalesRatindGet : QueryGql.YimmSalesRatindGet, new
        {
            history_id = historyId
        }, option);
    }

    /// <summary>
    /// 販売評価登録
    /// </summary>
    /// <param name="sales"></param>
    /// <returns></returns>
    public static async Task<SalesRatingApplyModel> ApplySalesRatingAsync(SalesRatingApplyInput sales)
    {
        // This stays default when the mutation does not succeed.
        SalesRatingApplyModel model = default;
        var ret = await AppSyncClient.CallMutationApiAsync<SalesRatingApplyInput>(IsVietnam ? MutationGql.YmvnSalesRatingApply : MutationGql.YimmSalesRatingApply, new Models.Mutations.MutationParts<SalesRatingApplyInput>()
        {
            input = sales
        }, new ApiOption() { ShowCommonErrorDialog = false });

        // The model is taken only on success. A failed call gives the caller default with no error
        // detail.
        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// 通知エリア申請処理
    /// </summary>
    /// <param name="inputArea"></param>
    /// <returns></returns>
    public static async Task<ApiResult<NotificationAreaApplyModel>> ApplyNotificationAreaAsync(NotificationAreaApplyInput inputArea)
    {
        // Unlike the rating mutations, this returns the full ApiResult rather than only the model,
        // so callers can inspect the failure.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // The market decides which area operation receives the input.
        return await AppSyncClient.CallMutationApiAsync<NotificationAreaApplyInput>(IsVietnam ? MutationGql.YmvnNotificationAreaApply : MutationGql.YimmNotificationAreaApply, new Models.Mutations.MutationParts<NotificationAreaApplyInput>()
        {
            input = inputArea
        }, option);
    }

    /// <summary>
    /// エリア登録取得
    /// </summary>
    /// <returns></returns>
    public static async Task<NotificationAreaModel> GetNotificationAreaAsync()
    {
        // This query has no variables, and its result is returned without a success check.
        var ret = await AppSyncClient.CallQueryApiAsync<NotificationAreaModel>(IsVietnam ? QueryGql.YmvnNotificationArea : QueryGql.YimmNotificationArea, new
        {
        }, new ApiOption() { ShowCommonErrorDialog = false });

        return ret.Data;
    }

    /// <summary>
    /// 店舗取得
    /// </summary>
    /// <param name="dealerId"></param>
    /// <returns></returns>
    public static Task<ApiResult<DealerModel>> GetDealerAsync(string dealerId)
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // This always uses the Ymvn operation whatever the market. The task is returned without
        // awaiting it.
        return AppSyncClient.CallQueryApiAsync<DealerModel>(QueryGql.YmvnDealerGet, new
        {
            dealer_id = dealerId,
        }, option);
    }

    /// <summary>
    /// FSCログ取得
    /// </summary>
    /// <returns></returns>
    public static Task<ApiResult<UsedCouponModel>> FscLogGetAsync(string vin, int levelNum)
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // This query is shared by both markets and is scoped to the current owner plus the given
        // vin and level number.
        return AppSyncClient.CallQueryApiAsync<UsedCouponModel>(
            QueryGql.ComnFscLogGet,
            new
            {
                ownerid = CurrntOwnerId,
                vin,
                level_number = levelNum,
            },
            option);
    }

    /// <summary>
    /// 画像暗号化
    /// </summary>
    /// <param name="imagePath"></param>
    /// <param name="requestNo"></param>
    /// <returns></returns>
    public static async Task<EncryptImageModel> EncryptImageAsync(string imagePath, string requestNo)
    {
        // This stays default unless the upload mutation succeeds.
        EncryptImageModel model = default;

        // The image file is read and converted to a Base64 string before sending.
        string base64str = Base64ImageRepository.GetBase64Image(imagePath, "");

        // Exactly one image is sent per call, inside a one-element list that is tied to requestNo.
        var input = new Models.Mutations.EncryptImageInput()
        {
            request_no = requestNo,
            images = new List<string>() { base64str }
        };
        // This uses the shared upload mutation for both markets.
        var ret = await AppSyncClient.CallMutationApiAsync<Models.Mutations.EncryptImageInput>(MutationGql.ComnFileUploadRequest, new Models.Mutations.MutationParts<Models.Mutations.EncryptImageInput>()
        {
            input = input
        }, new ApiOption() { ShowCommonErrorDialog = false });

        // The model is taken only on success. Otherwise default is returned.
        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    ///バーコードラベル照会
    public static Task<ApiResult<BarCodeResultModel>> GetBarCodeResultAsync(string stampingStyle, string serialNo)
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // The member names stamping_style and serial_no are the variable names the query expects.
        var Param = new
        {
            stamping_style = stampingStyle,
            serial_no = serialNo
        };

        // IsVietnam picks the market-specific lookup operation.
        string queryGql = IsVietnam ? QueryGql.YmvnJwUnitGGet : QueryGql.YimmJwUnitGGet;
        return AppSyncClient.CallQueryApiAsync<BarCodeResultModel>(queryGql, Param, option);
    }

    /// <summary>
    /// 全体共有メッセージ一覧取得（アプリトップ）
    /// </summary>
    /// <returns></returns>
    public static async Task<ObservableCollection<GeneralMessageModel>> GetGeneralMessageAsync()
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // schedule_date is sent as the literal string "0". When there is no login setting or no
        // dealer code, an empty dealer code is sent instead of null.
        return await AppSyncClient.CallQueryApiAsync<ObservableCollection<GeneralMessageModel>>(IsVietnam ? QueryGql.YmvnGeneralMessage : QueryGql.YimmGeneralMessage, new
        {
            schedule_date = "0",
            dealer_code = AppSettingDataService.Shared.LoginSetting?.DealerCode ?? "",
            marketings = AppInitialize.AppCountry.GetMarketings()
        }, option);
    }

    /// <summary>
    /// 利用限度回数確認 
    /// </summary>
    /// <returns></returns>
    public static Task<ApiResult<VehicleLimitModel>> GetVehicleLimitAsync(string deviceUniqueId)
    {
        // The operation name is a literal here, not a QueryGql constant. Renaming it on the server
        // needs this string changed too.
        string query = "ComnVehicleLimitCheck";

        // No ApiOption is passed, so this call uses the default options, unlike most calls in this
        // file.
        return AppSyncClient.CallQueryApiAsync<VehicleLimitModel>(query, new
        {
            ownerid = CurrntOwnerId,
            device_id = deviceUniqueId
        });
    }

    /// <summary>
    /// オーナー情報取得（プロフィール）
    /// </summary>
    /// <param name="next_offset"></param>
    /// <returns></returns>
    public static Task<ApiResult<UserInfoModel>> GetUserInfoAsync(int? next_offset)
    {
        // A null offset starts from 0. Each page asks for up to 2000 rows, and callers pass
        // next_offset to fetch the next page.
        return AppSyncClient.CallQueryApiAsync<UserInfoModel>(QueryGql.ComnUserInfoGet, new
        {
            ownerid = CurrntOwnerId,
            limit = 2000,
            next_offset = next_offset ?? 0
        });
    }

    /// <summary>
    /// キャンペーン一覧
    /// </summary>
    /// <returns></returns>
    public static async Task<ApiResult<ObservableCollection<CampaignModel>>> GetCampaignListAsync()
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // Only the first page is fetched: up to 32 campaigns from offset 0, with no total count.
        // Campaigns beyond 32 are not returned.
        return await AppSyncClient.CallQueryApiAsync<ObservableCollection<CampaignModel>>(IsVietnam ? QueryGql.YmvnCampaignMessageGetList : QueryGql.YimmCampaignMessageGetList, new
        {
            ownerid = CurrntOwnerId,
            limit = 32,
            offset = 0,
            getTotalCount = false,
            messageTypes = "campaigns",
        }, option);
    }

    /// <summary>
    /// 特典一覧取得
    /// </summary>
    /// <returns></returns>
    public static async Task<ApiResult<ObservableCollection<RewardModel>>> GetRewardListAsync()
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // This always uses the Ymvn operation whatever the market.
        return await AppSyncClient.CallQueryApiAsync<ObservableCollection<RewardModel>>(QueryGql.YmvnBenefitListGet, new
        {
            ownerid = CurrntOwnerId
        }, option);
    }

    /// <summary>
    /// 特典利用状況照会
    /// </summary>
    /// <param name="benefitId"></param>
    /// <returns></returns>
    public static async Task<ApiResult<RewardStatusModel>> GetRewardStatusListAsync(string benefitId)
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // This always uses the Ymvn operation, for the current owner and one benefit id.
        return await AppSyncClient.CallQueryApiAsync<RewardStatusModel>(QueryGql.YmvnBenefitListBenefitHistoryGet, new
        {
            ownerid = CurrntOwnerId,
            benefit_id = benefitId
        }, option);
    }

    /// <summary>
    /// 推薦コード取得
    /// </summary>
    /// <returns></returns>
    public static async Task<ApiResult<ReferralCodeModel>> GetReferralAsync()
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // The operation is named CourtesyCode, but its result is mapped to ReferralCodeModel.
        return await AppSyncClient.CallQueryApiAsync<ReferralCodeModel>(IsVietnam ? QueryGql.YmvnCourtesyCodeGet : QueryGql.YimmCourtesyCodeGet, new
        {
            ownerid = CurrntOwnerId
        }, option);
    }

    ///推薦コード生成
    public static async Task<ReferralCodeGenerateModel> GenerateReferralCodeAsync()
    {
        // This stays default when generation does not succeed.
        ReferralCodeGenerateModel model = default;

        // An empty input object is sent, so the owner is not passed explicitly in the input.
        var ret = await AppSyncClient.CallMutationApiAsync<Models.Mutations.ReferralCodeGenerateInput>(IsVietnam ? MutationGql.YmvnReferralCodeGenerate : MutationGql.YimmReferralCodeGenerate, new Models.Mutations.MutationParts<Models.Mutations.ReferralCodeGenerateInput>()
        {
            input = new Models.Mutations.ReferralCodeGenerateInput()
        }, new ApiOption() { ShowCommonErrorDialog = false });

        // The model is taken only on success. Otherwise default is returned.
        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// 推薦コード入力
    /// </summary>
    /// <param name="invitationCode"></param>
    /// <param name="personName"></param>
    /// <returns></returns>
    public static async Task<ReferralApplyModel> ApplyReferralAsync(string invitationCode, string personName)
    {
        // This stays default when the referral is not accepted.
        ReferralApplyModel model = default;
        // The invitation code and name are sent as invitationCode and full_name. Those member
        // names must match the input type on the server.
        var ret = await AppSyncClient.CallMutationApiAsync<ReferralApplyInput>(IsVietnam ? MutationGql.YmvnReferralApply : MutationGql.YimmReferralApply, new Models.Mutations.MutationParts<ReferralApplyInput>()
        {
            input = new ReferralApplyInput()
            {
                invitationCode = invitationCode,
                full_name = personName,
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });

        // The model is taken only on success. Otherwise default is returned.
        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// サービス評価照会処理
    /// </summary>
    /// <param name="serviceHistoryId"></param>
    /// <param name="dealerId"></param>
    /// <returns></returns>
    public static async Task<ServiceRatingModel> GetServiceRatingAsync(string serviceHistoryId, string dealerId)
    {
        // The dialog is off, so the caller handles errors.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        var Param = new
        {
            service_history_id = serviceHistoryId,
            dealer_id = dealerId
        };

        string queryGql = IsVietnam ? QueryGql.YmvnServiceRatingGet : QueryGql.YimmServiceRatingGet;
        // ret.Data is returned without a success check.
        var ret = await AppSyncClient.CallQueryApiAsync<ServiceRatingModel>(queryGql, Param, option);
        return ret.Data;
    }

    /// <summary>
    /// 参考になった登録処理
    /// </summary>
    /// <param name="serviceHistoryId"></param>
    /// <param name="isAgree"></param>
    /// <returns></returns>
    public static async Task<HelpfulModel> ApplyHelpfulRatingAsync(string serviceHistoryId, bool isAgree)
    {
        // This stays default when the mutation does not succeed.
        HelpfulModel model = default;
        // isAgree is sent as is_agree for the given service history entry.
        var ret = await AppSyncClient.CallMutationApiAsync<HelpfulApplyInput>(IsVietnam ? MutationGql.YmvnHelpfulApply : MutationGql.YimmHelpfulApply, new MutationParts<HelpfulApplyInput>()
        {
            input = new HelpfulApplyInput()
            {
                service_history_id = serviceHistoryId,
                is_agree = isAgree
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });

        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// イベントチェックイン
    /// </summary>
    /// <param name="eventCd"></param>
    /// <returns></returns>
    public static async Task<EventCheckInApplyModel> ApplyEventCheckInAsync(string eventCd)
    {
        // This stays default when check-in does not succeed.
        EventCheckInApplyModel model = default;

        // This always uses the Ymvn check-in whatever the market.
        var ret = await AppSyncClient.CallMutationApiAsync<EventCheckInApplyInput>(MutationGql.YmvnEventCheckInApply, new Models.Mutations.MutationParts<EventCheckInApplyInput>()
        {
            input = new EventCheckInApplyInput()
            {
                event_cd = eventCd
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });

        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// 確認済み処理
    /// </summary>
    /// <param name="type"></param>
    /// <param name="messageId"></param>
    /// <returns></returns>
    public static async Task<MessageCheckModel> CheckMessageAsync(string type, string messageId)
    {
        // This stays default when the mutation does not succeed.
        MessageCheckModel model = default;

        // This always uses the Ymvn operation and sends the current owner along with the message
        // type and id.
        var ret = await AppSyncClient.CallMutationApiAsync<MessageCheckInput>(MutationGql.YmvnMessageCheck, new Models.Mutations.MutationParts<MessageCheckInput>()
        {
            input = new MessageCheckInput()
            {
                ownerid = CurrntOwnerId,
                type = type,
                message_id = messageId
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });

        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// ワンタイムパスワード再発行
    /// </summary>
    /// <param name="requestId"></param>
    /// <param name="type"></param>
    /// <param name="telNo"></param>
    /// <param name="lang"></param>
    /// <returns></returns>
    public static async Task<VerificationCodeResendModel> ResendVerificationCodeAsync(int requestId, string type, string telNo, string lang)
    {
        // This stays default when the resend does not succeed.
        VerificationCodeResendModel model = default;

        // This uses the shared operation for both markets. requestId identifies the pending
        // verification request being resent.
        var ret = await AppSyncClient.CallMutationApiAsync<VerificationCodeResendRequest>(MutationGql.ComnVerificationCodeResend, new Models.Mutations.MutationParts<VerificationCodeResendRequest>()
        {
            input = new VerificationCodeResendRequest()
            {
                request_id = requestId,
                type = type,
                telno = telNo,
                lang = lang
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });

        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }

    /// <summary>
    /// VIN読取結果送信
    /// </summary>
    /// <param name="imageData">切り出し画像データ</param>
    /// <param name="annotationData">文字列配列を一つの文字列に分割し、改行でつなげたデータ</param>
    /// <param name="vinOCR">VINコード文字列</param>
    /// <returns></returns>
    public static async Task<VinOcrSendModel> SendVinOcrAsync(string imageData, string annotationData, string vinOCR)
    {
        // This stays default when sending does not succeed.
        VinOcrSendModel model = default;

        // This always uses the Ymvn operation. The image, the newline-joined annotation text and
        // the read VIN are sent together.
        var ret = await AppSyncClient.CallMutationApiAsync<VinOcrSendRequest>(MutationGql.YmvnVinOcrSend, new Models.Mutations.MutationParts<VinOcrSendRequest>()
        {
            input = new VinOcrSendRequest()
            {
                imageData = imageData,
                annotationData = annotationData,
                vinOCR = vinOCR
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });

        if (ret.Successed)
        {
            model = ret.Result.Data.Model;
        }

        return model;
    }
}
