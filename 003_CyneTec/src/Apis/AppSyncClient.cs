/*
 * Wraps each server query and mutation the app uses in a static method of the partial
 * AppSyncClient class, built on the shared CallQueryApiAsync and CallMutationApiAsync helpers.
 * Each method packs its arguments into a variables object and forwards the call. The variables
 * object is either an anonymous type or a MutationParts wrapper whose input property holds a typed
 * request. The operation name is often chosen between a Ymvn and a Yimm constant by the IsVietnam
 * flag, and many methods read CurrntOwnerId at call time to identify the owner. Every method
 * except GetVehicleLimitAsync and GetUserInfoAsync passes an ApiOption with ShowCommonErrorDialog
 * set to false. Return shapes differ: some hand back the whole ApiResult, others unwrap Data or
 * return the mutation's model directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using CyneTec.Helpers;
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
        // The common error dialog is switched off for this call, and only Data is returned below,
        // so a failed call reaches the caller only through whatever Data then holds.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // IsVietnam selects the Ymvn or Yimm operation, and dealer_id is spelled in snake_case
        // because the property names are what is sent. The ApiResult wrapper is dropped, so the
        // caller cannot see any status or error it carried.
        return (await AppSyncClient.CallQueryApiAsync<ObservableCollection<DealerRatingDetailModel>>(IsVietnam ? QueryGql.YmvnDealerRaitingDetailGet : QueryGql.YimmDealerRaitingDetailGet, new
        {
            dealer_id = dealerId
        }, option)).Data;
    }

    /// <summary>
    /// サービス評価入力
    /// </summary>
    /// <param name="rating"></param>
    /// <returns></returns>
    public static async Task<ServiceRatingApplyModel> ApplyServiceRatingAsync(ServiceRatingApplyInput rating)
    {
        // The rating travels as the input property of MutationParts, and CallMutationApiAsync
        // hands back the typed model itself rather than an ApiResult.
        return await AppSyncClient.CallMutationApiAsync<ServiceRatingApplyModel>(IsVietnam ? MutationGql.YmvnServiceRatingApply : MutationGql.YimmServiceRatingApply, new Models.Mutations.MutationParts<ServiceRatingApplyInput>()
        {
            input = rating
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    /// <summary>
    /// アプリ評価取得
    /// </summary>
    /// <returns></returns>
    public static async Task<AppRatingModel> GetAppRatingAsync()
    {
        // No variables are supplied: an empty anonymous object is passed in their place, so the
        // query is identified by its operation name alone.
        var ret = await AppSyncClient.CallQueryApiAsync<AppRatingModel>(IsVietnam ? QueryGql.YmvnAppRatingGet : QueryGql.YimmAppRatingGet, new
        {
        }, new ApiOption() { ShowCommonErrorDialog = false });

        // Only Data is handed back, and the result wrapper is discarded here.
        return ret.Data;
    }

    /// <summary>
    /// アプリ評価登録
    /// </summary>
    /// <param name="rating"></param>
    /// <returns></returns>
    public static async Task<AppRatingApplyModel> ApplyAppRatingAsync(AppRatingApplyInput rating)
    {
        // Same shape as ApplyServiceRatingAsync: the input is wrapped in MutationParts and the
        // region picks the mutation.
        return await AppSyncClient.CallMutationApiAsync<AppRatingApplyModel>(IsVietnam ? MutationGql.YmvnAppRatingApply : MutationGql.YimmAppRatingApply, new Models.Mutations.MutationParts<AppRatingApplyInput>()
        {
            input = rating
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    /// <summary>
    /// 販売評価取得
    /// </summary>
    /// <param name="historyId"></param>
    /// <returns></returns>
    public static async Task<ApiResult<SalesRatingModel>> GetSalesRatingAsync(string historyId)
    {
        // This method returns the full ApiResult instead of unwrapping Data, unlike its
        // neighbours, so callers can inspect the outcome themselves.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // The QueryGql constants are used under their names as written, and history_id identifies
        // the sales record whose rating is fetched.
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
        return await AppSyncClient.CallMutationApiAsync<SalesRatingApplyModel>(IsVietnam ? MutationGql.YmvnSalesRatingApply : MutationGql.YimmSalesRatingApply, new Models.Mutations.MutationParts<SalesRatingApplyInput>()
        {
            input = sales
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    /// <summary>
    /// 通知エリア申請処理
    /// </summary>
    /// <param name="inputArea"></param>
    /// <returns></returns>
    public static async Task<ApiResult<NotificationAreaApplyModel>> ApplyNotificationAreaAsync(NotificationAreaApplyInput inputArea)
    {
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // The input is wrapped in MutationParts and the whole ApiResult is returned to the caller.
        return await AppSyncClient.CallQueryApiAsync<NotificationAreaApplyModel>(IsVietnam ? MutationGql.YmvnNotificationAreaApply : MutationGql.YimmNotificationAreaApply, new Models.Mutations.MutationParts<NotificationAreaApplyInput>()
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
        // As in GetAppRatingAsync, no variables are sent and only Data comes back.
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
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // This always uses the Ymvn operation, whatever IsVietnam says. The method is not async
        // and returns CallQueryApiAsync's task unchanged, so awaiting it yields the ApiResult
        // directly.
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
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // CurrntOwnerId is read when the call is made, and vin with level_number picks which
        // level's log is fetched. The Comn operation is used for both values of IsVietnam.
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
        // The image file is converted to Base64 before anything else. The upload input cannot be
        // built until this finishes, and any exception from reading the file surfaces before the
        // mutation is sent.
        string base64str = await Helpers.ImageHelper.ImageToBase64Async(imagePath);

        // images is a one-element list holding that Base64 string, sent together with request_no.
        var input = new Models.Mutations.EncryptImageInput()
        {
            request_no = requestNo,
            images = new List<string>() { base64str }
        };
        // The common upload mutation is used regardless of IsVietnam, and the model is returned
        // directly.
        return await AppSyncClient.CallMutationApiAsync<EncryptImageModel>(MutationGql.ComnFileUploadRequest, new Models.Mutations.MutationParts<Models.Mutations.EncryptImageInput>()
        {
            input = input
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    ///バーコードラベル照会
    public static Task<ApiResult<BarCodeResultModel>> GetBarCodeResultAsync(string stampingStyle, string serialNo)
    {
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // stamping_style and serial_no are both sent, and the lookup is made with the pair.
        var Param = new
        {
            stamping_style = stampingStyle,
            serial_no = serialNo
        };

        // The operation is chosen per region: with IsVietnam true, QueryGql.YmvnJwUnitGGet is
        // sent, otherwise the Yimm one.
        string queryGql = IsVietnam ? QueryGql.YmvnJwUnitGGet : QueryGql.YimmJwUnitGGet;
        return AppSyncClient.CallQueryApiAsync<BarCodeResultModel>(queryGql, Param, option);
    }

    /// <summary>
    /// 全体共有メッセージ一覧取得（アプリトップ）
    /// </summary>
    /// <returns></returns>
    public static async Task<ObservableCollection<GeneralMessageModel>> GetGeneralMessageAsync()
    {
        // Only Data of the message list is returned, so status details of the call are not passed
        // on.
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // schedule_date is sent as the literal string "0". This app keeps no login setting with a
        // dealer code, so an empty dealer code is sent.
        return (await AppSyncClient.CallQueryApiAsync<ObservableCollection<GeneralMessageModel>>(IsVietnam ? QueryGql.YmvnGeneralMessage : QueryGql.YimmGeneralMessage, new
        {
            schedule_date = "0",
            dealer_code = "",
        }, option)).Data;
    }

    /// <summary>
    /// 利用限度回数確認 
    /// </summary>
    /// <returns></returns>
    public static Task<ApiResult<VehicleLimitModel>> GetVehicleLimitAsync(string deviceUniqueId)
    {
        // The operation name here is a literal rather than a QueryGql constant.
        string query = "ComnVehicleLimitCheck";

        // No ApiOption is passed, so CallQueryApiAsync applies its default error handling. Both
        // the current owner and the device's unique id are sent.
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
        // A null next_offset is sent as 0, and limit is fixed at 2000. For example,
        // GetUserInfoAsync(null) sends next_offset 0 and GetUserInfoAsync(2000) sends 2000. No
        // ApiOption is given, so the helper's default applies.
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
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // Only the first page is requested: offset 0 and limit 32, with getTotalCount false and
        // messageTypes set to "campaigns". The full ApiResult is returned.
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
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // This always uses the Ymvn benefit list query, keyed only by the current owner.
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
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // benefit_id picks which benefit's usage history is asked for the current owner, and the
        // call is Ymvn-only like the list call above.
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
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false,
        };

        // The referral code is read through the region's CourtesyCode query, with the current
        // owner as the only variable.
        return await AppSyncClient.CallQueryApiAsync<ReferralCodeModel>(IsVietnam ? QueryGql.YmvnCourtesyCodeGet : QueryGql.YimmCourtesyCodeGet, new
        {
            ownerid = CurrntOwnerId
        }, option);
    }

    ///推薦コード生成
    public static async Task<ReferralCodeGenerateModel> GenerateReferralCodeAsync()
    {
        // The input is a freshly constructed ReferralCodeGenerateInput with nothing set here, and
        // no owner id is added by this method.
        return await AppSyncClient.CallMutationApiAsync<ReferralCodeGenerateModel>(IsVietnam ? MutationGql.YmvnReferralCodeGenerate : MutationGql.YimmReferralCodeGenerate, new Models.Mutations.MutationParts<Models.Mutations.ReferralCodeGenerateInput>()
        {
            input = new Models.Mutations.ReferralCodeGenerateInput()
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    /// <summary>
    /// 推薦コード入力
    /// </summary>
    /// <param name="invitationCode"></param>
    /// <param name="personName"></param>
    /// <returns></returns>
    public static async Task<ReferralApplyModel> ApplyReferralAsync(string invitationCode, string personName)
    {
        // personName goes out as full_name and invitationCode under its own name, inside the
        // MutationParts input.
        return await AppSyncClient.CallMutationApiAsync<ReferralApplyModel>(IsVietnam ? MutationGql.YmvnReferralApply : MutationGql.YimmReferralApply, new Models.Mutations.MutationParts<ReferralApplyInput>()
        {
            input = new ReferralApplyInput()
            {
                invitationCode = invitationCode,
                full_name = personName,
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    /// <summary>
    /// サービス評価照会処理
    /// </summary>
    /// <param name="serviceHistoryId"></param>
    /// <param name="dealerId"></param>
    /// <returns></returns>
    public static async Task<ServiceRatingModel> GetServiceRatingAsync(string serviceHistoryId, string dealerId)
    {
        var option = new ApiOption()
        {
            ShowCommonErrorDialog = false
        };

        // Both ids are sent, and the rating is looked up by the pair.
        var Param = new
        {
            service_history_id = serviceHistoryId,
            dealer_id = dealerId
        };

        string queryGql = IsVietnam ? QueryGql.YmvnServiceRatingGet : QueryGql.YimmServiceRatingGet;
        // Only Data is returned from the ApiResult.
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
        // Both true and false go to the same mutation as is_agree; the method does not branch on
        // isAgree.
        return await AppSyncClient.CallMutationApiAsync<HelpfulModel>(IsVietnam ? MutationGql.YmvnHelpfulApply : MutationGql.YimmHelpfulApply, new MutationParts<HelpfulApplyInput>()
        {
            input = new HelpfulApplyInput()
            {
                service_history_id = serviceHistoryId,
                is_agree = isAgree
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    /// <summary>
    /// イベントチェックイン
    /// </summary>
    /// <param name="eventCd"></param>
    /// <returns></returns>
    public static async Task<EventCheckInApplyModel> ApplyEventCheckInAsync(string eventCd)
    {
        // This always uses the Ymvn check-in mutation, and only event_cd is placed in the input,
        // with no owner id.
        return await AppSyncClient.CallMutationApiAsync<EventCheckInApplyModel>(MutationGql.YmvnEventCheckInApply, new Models.Mutations.MutationParts<EventCheckInApplyInput>()
        {
            input = new EventCheckInApplyInput()
            {
                event_cd = eventCd
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    /// <summary>
    /// 確認済み処理
    /// </summary>
    /// <param name="type"></param>
    /// <param name="messageId"></param>
    /// <returns></returns>
    public static async Task<MessageCheckModel> CheckMessageAsync(string type, string messageId)
    {
        // This is Ymvn-only, and the owner id is placed inside the input itself together with type
        // and message_id.
        return await AppSyncClient.CallMutationApiAsync<MessageCheckModel>(MutationGql.YmvnMessageCheck, new Models.Mutations.MutationParts<MessageCheckInput>()
        {
            input = new MessageCheckInput()
            {
                ownerid = CurrntOwnerId,
                type = type,
                message_id = messageId
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });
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
        // requestId is sent as an int; telNo is renamed to telno, and type and lang are forwarded
        // unchanged.
        return await AppSyncClient.CallMutationApiAsync<VerificationCodeResendModel>(MutationGql.ComnVerificationCodeResend, new Models.Mutations.MutationParts<VerificationCodeResendRequest>()
        {
            input = new VerificationCodeResendRequest()
            {
                request_id = requestId,
                type = type,
                telno = telNo,
                lang = lang
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });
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
        // The three strings are forwarded unchanged inside the input, and no joining or trimming
        // of annotationData happens here.
        return await AppSyncClient.CallMutationApiAsync<VinOcrSendModel>(MutationGql.YmvnVinOcrSend, new Models.Mutations.MutationParts<VinOcrSendRequest>()
        {
            input = new VinOcrSendRequest()
            {
                imageData = imageData,
                annotationData = annotationData,
                vinOCR = vinOCR
            }
        }, new ApiOption() { ShowCommonErrorDialog = false });
    }

    // The operations below come from the other versions' pieces (named in the README), written against
    // CallQueryApiAsync/CallMutationApiAsync with the pieces' variables.

    private static ApiOption NoDialog => new ApiOption() { ShowCommonErrorDialog = false };

    /// <summary>住所一覧取得</summary>
    public static async Task<ObservableCollection<ProvinceModel>> GetAdressesAsync()
    {
        // IsVietnam chooses between literal operation names; limit 0 and offset 10000 are sent
        // exactly as written.
        return (await CallQueryApiAsync<ObservableCollection<ProvinceModel>>(IsVietnam ? "YmvnAddressList" : "YimmAddressList",
            new { limit = 0, offset = 10000 }, NoDialog)).Data;
    }

    /// <summary>販売店一覧取得</summary>
    public static async Task<ObservableCollection<DealerModel>> GetDealerListAsync(double? userLat, double? userLong)
    {
        // CurrntOwnerId is sent under the name appCode, and the nullable userLat and userLong are
        // passed as given.
        return (await CallQueryApiAsync<ObservableCollection<DealerModel>>("ComnDealerList",
            new { appCode = CurrntOwnerId, lat = userLat, lng = userLong, limit = 0, offset = 10000 }, NoDialog)).Data;
    }

    /// <summary>バイク一覧取得</summary>
    public static async Task<ObservableCollection<MotorcycleModel>> GetMotorcycleListAsync(CancellationToken cancellationToken = default)
    {
        // The token is carried by ApiOption.CancelToken into CallQueryApiAsync. The default token
        // can never be cancelled, so callers that omit it get an uncancellable call.
        return (await CallQueryApiAsync<ObservableCollection<MotorcycleModel>>("ComnMotorcycleList",
            new { ownerId = CurrntOwnerId }, new ApiOption() { ShowCommonErrorDialog = false, CancelToken = cancellationToken })).Data;
    }

    /// <summary>オーナー更新一覧取得</summary>
    public static async Task<ObservableCollection<OwnersUpdateModel>> GetOwnersUpdateListAsync(CancellationToken cancellationToken = default)
    {
        // This follows the same pattern as GetMotorcycleListAsync, but the owner goes out as
        // profileOwnerId.
        return (await CallQueryApiAsync<ObservableCollection<OwnersUpdateModel>>("ComnOwnersUpdateList",
            new { profileOwnerId = CurrntOwnerId }, new ApiOption() { ShowCommonErrorDialog = false, CancelToken = cancellationToken })).Data;
    }

    /// <summary>バイク登録申請</summary>
    public static Task<MotorcycleApplyModel> ApplyMotorcycleAsync(string tel, string vinCd, string gigyaTelNo)
    {
        // UserSetting.Language is read when the call is made, so a changed language applies from
        // the next request. The model is returned directly.
        return CallMutationApiAsync<MotorcycleApplyModel>("ComnMotorcycleApply",
            new { userId = CurrntOwnerId, telno = tel, vinCd, language = UserSetting.Language, gigyaTelNo }, NoDialog);
    }

    /// <summary>バイク登録認証</summary>
    public static Task<MotorcycleVerifyModel> VerifyMotorcycleAsync(int requestId, string verifyCd)
    {
        // requestId is paired with verifyCd for the current owner.
        return CallMutationApiAsync<MotorcycleVerifyModel>("ComnMotorcycleVerify",
            new { ownerId = CurrntOwnerId, requestId, verifyCd }, NoDialog);
    }

    /// <summary>VIN画像送信</summary>
    public static Task<VinSendModel> SendVinAsync(int requestId, string fileName)
    {
        // Only the file name is sent here, not any image data.
        return CallMutationApiAsync<VinSendModel>("ComnVinSend", new { ownerId = CurrntOwnerId, requestId, fileName }, NoDialog);
    }

    /// <summary>保証登録申請</summary>
    public static Task<WarrantyApplyModel> ApplyWarrantyAsync(string requestNo, string gigyaName, string gigyaTelNo, string tel,
        string vinCd, string mailAddress, string applyType, string imageUrl)
    {
        // All eight parameters are sent under their own names alongside the owner id.
        return CallMutationApiAsync<WarrantyApplyModel>("ComnWarrantyApply", new
        {
            ownerId = CurrntOwnerId, requestNo, gigyaName, gigyaTelNo, tel, vinCd, mailAddress, applyType, imageUrl
        }, NoDialog);
    }

    /// <summary>保証登録認証</summary>
    public static Task<WarrantyVerifyModel> VerifyWarrantyAsync(string requestId, string verifyCd)
    {
        // serviceType is fixed at "2" for every call. requestId is a string here, unlike the int
        // used by VerifyMotorcycleAsync.
        return CallMutationApiAsync<WarrantyVerifyModel>("ComnWarrantyApplyVerify",
            new { requestId, verifyCd, ownerId = CurrntOwnerId, serviceType = "2" }, NoDialog);
    }

    /// <summary>バイク削除</summary>
    public static Task<MotorcycleDeleteModel> DeleteMotorcycleAsync(string vinCd)
    {
        // The motorcycle is named only by vinCd, together with the current owner.
        return CallMutationApiAsync<MotorcycleDeleteModel>("ComnMotorcycleDelete", new { ownerId = CurrntOwnerId, vinCd }, NoDialog);
    }

    /// <summary>サービス詳細取得</summary>
    public static async Task<ServiceHistoryModel> GetServiceDetailAsync(string serviceId)
    {
        // The variable is ServiceId with a capital S, unlike most names in this class.
        return (await CallQueryApiAsync<ServiceHistoryModel>(IsVietnam ? "YmvnServiceDetailGet" : "YimmServiceDetailGet",
            new { ServiceId = serviceId }, NoDialog)).Data;
    }

    /// <summary>販売評価一覧取得</summary>
    public static async Task<ObservableCollection<SalesRatingDetailModel>> GetSalesRatingDetailAsync(string dealerCd)
    {
        // This asks for up to 1000 entries from nextToken 0 for the given dealer code, and returns
        // only Data.
        return (await CallQueryApiAsync<ObservableCollection<SalesRatingDetailModel>>("ComnSalesRatingDetailGet",
            new { ownerId = CurrntOwnerId, dealerCd, limit = 1000, nextToken = 0 }, NoDialog)).Data;
    }

    /// <summary>販売評価の参考になった登録</summary>
    public static Task<SalesHelpfulApplyModel> ApplyHelpfulSalesRatingAsync(string salesHistoryId, bool isAgree)
    {
        // Sales ratings use a single Comn mutation keyed by userId, whereas
        // ApplyHelpfulRatingAsync uses region-specific mutations with MutationParts.
        return CallMutationApiAsync<SalesHelpfulApplyModel>("ComnSalesHelpfulApply",
            new { userId = CurrntOwnerId, salesHistoryId, isAgree }, NoDialog);
    }

    /// <summary>汎用チェック</summary>
    public static Task<ApiResult<GeneralCheckModel>> GeneralCheckAsync(string checkType, string parameters)
    {
        // The whole ApiResult is returned. checkType and parameters are forwarded as plain
        // strings, so any structure inside parameters is built by the caller.
        return CallQueryApiAsync<GeneralCheckModel>("ComnGeneralCheck",
            new { applyOwnerId = CurrntOwnerId, checkType, parameters }, NoDialog);
    }

    /// <summary>サービス予約カレンダー取得</summary>
    public static async Task<ServiceBookingCalendarModel> GetServiceBookingCalendarAsync(string dealerCd, string startDate, string endDate)
    {
        // startDate and endDate are strings passed unchanged; no date parsing or formatting
        // happens here.
        return (await CallQueryApiAsync<ServiceBookingCalendarModel>("ComnServiceBookingCalendar",
            new { ownerId = CurrntOwnerId, dealerCd, startDate, endDate }, NoDialog)).Data;
    }

    /// <summary>サービス予約申請</summary>
    public static Task<ServiceBookingApplyModel> ApplyServiceBookingAsync(string requestId, string dealerCd, string vinHin,
        string modelNameOther, string customerName, string customerTelNo, string reservationDatetime, string reservationStatus,
        string methodType, string serviceContents, string comment)
    {
        // Every argument is a string forwarded under its own name with the owner id, and none of
        // them is checked in this method.
        return CallMutationApiAsync<ServiceBookingApplyModel>("ComnServiceBookingApply", new
        {
            ownerId = CurrntOwnerId, requestId, dealerCd, vinHin, modelNameOther, customerName, customerTelNo,
            reservationDatetime, reservationStatus, methodType, serviceContents, comment
        }, NoDialog);
    }

    /// <summary>サービス予約一覧取得</summary>
    public static async Task<ObservableCollection<ServiceBookingListModel>> GetServiceBookingListAsync()
    {
        // Paging is fixed at limit 2000 from offset 0, and only Data is returned.
        return (await CallQueryApiAsync<ObservableCollection<ServiceBookingListModel>>("ComnServiceBookingList",
            new { ownerId = CurrntOwnerId, limit = 2000, offset = 0 }, NoDialog)).Data;
    }

    /// <summary>サービス予約取得</summary>
    public static async Task<ServiceBookingModel> GetServiceBookingByIdAsync(string requestId)
    {
        // A single booking is fetched by requestId for the current owner.
        return (await CallQueryApiAsync<ServiceBookingModel>("ComnServiceBookingGet",
            new { ownerId = CurrntOwnerId, requestId }, NoDialog)).Data;
    }

    /// <summary>FSCクーポン利用登録</summary>
    public static Task<FscLogApplyModel> FscLogApplyAsync(string vin, int levelNum, string dealerId, string serviceDate)
    {
        // PendingKey joins vin and levelNum with a dot; for example, vin "ABC123" with level 2
        // gives "ABC123.2". Each level of a vehicle therefore gets its own key.
        return CallMutationApiAsync<FscLogApplyModel>("ComnFscLogApply",
            new { ownerId = CurrntOwnerId, vin, levelNum, dealerId, serviceDate },
            new ApiOption { ShowCommonErrorDialog = false, PendingKey = $"{vin}.{levelNum}" });
    }

    /// <summary>お知らせ一覧取得</summary>
    public static async Task<ObservableCollection<MessageModel>> GetMessageListAsync()
    {
        // The casts give the anonymous type's null properties a type, which C# requires for a null
        // member. limit, nextToken and sortDirection are all sent as 1000.
        return (await CallQueryApiAsync<ObservableCollection<MessageModel>>("ComnMessageList", new
        {
            ownerId = CurrntOwnerId,
            systemType = (string)null,
            joinStatus = (string)null,
            columnDate = (string)null,
            limit = 1000,
            nextToken = 1000,
            sortDirection = 1000,
        }, NoDialog)).Data;
    }

    /// <summary>プロモーション一覧取得</summary>
    public static async Task<ObservableCollection<PromotionModel>> GetPromotionListAsync()
    {
        // promotionStatus is a two-item list, "1" then "0", sent as written, and no owner id is
        // passed.
        return (await CallQueryApiAsync<ObservableCollection<PromotionModel>>("PromotionList",
            new { promotionStatus = new List<string>() { "1", "0" } }, NoDialog)).Data;
    }

    /// <summary>ランチャー一覧取得</summary>
    public static async Task<ObservableCollection<LauncherModel>> GetLauncherListAsync()
    {
        // launcherIds is a typed null array, so no particular launchers are named in the request.
        return (await CallQueryApiAsync<ObservableCollection<LauncherModel>>("ComnLauncherList",
            new { ownerId = CurrntOwnerId, launcherIds = (string[])null }, NoDialog)).Data;
    }

    /// <summary>プッシュ通知登録</summary>
    public static Task<PushApplyModel> ApplyPushAsync(string deviceId, string authToken)
    {
        // tokenType and OsType are fixed literals. OwnerId and OsType start with capitals, unlike
        // most variables here.
        return CallMutationApiAsync<PushApplyModel>("ComnPushApply",
            new { deviceId, authToken, tokenType = "FCM", OwnerId = CurrntOwnerId, OsType = "1" }, NoDialog);
    }

    /// <summary>プッシュ通知削除</summary>
    public static Task<PushDeleteModel> DeletePushAsync(string deviceId)
    {
        // Only the device id is sent, without the owner.
        return CallMutationApiAsync<PushDeleteModel>("ComnPushDelete", new { deviceId }, NoDialog);
    }

    /// <summary>問い合わせ番号取得</summary>
    public static async Task<MailInquiryModel> GetMailInquiryAsync()
    {
        // Only Data is returned, so the caller gets the inquiry model or whatever Data holds on
        // failure.
        return (await CallQueryApiAsync<MailInquiryModel>("ComnInquiryNoGet", new { ownerId = CurrntOwnerId }, NoDialog)).Data;
    }
}
