/*
 * Static wrappers that each build an anonymous parameter object, send it through CallQueryAsync
 * under a named operation, and return the typed result: app ratings, VIN submission, generic
 * checks, sales and service rating feedback, event check-in and service-booking lookups. Where an
 * owner is involved, CurrntOwnerId is read from shared class state rather than passed in, so it
 * must be set before those calls. Only SendVinAsync inspects the response itself, turning an NG
 * result into an error-code result or an exception. GeneralCheckAsync wraps its response in an
 * ApiResult.
 */
namespace CyneTec.Apis;
using System.Collections.ObjectModel;
using System.Globalization;

using CommunityToolkit.Mvvm.Input;

using Microsoft.Maui.ApplicationModel;

using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Models.OCR;

public partial class AppSyncClient
{
    /// <summary>
    /// アプリ評価返登録
    /// </summary>
    /// <param name="rating"></param>
    /// <returns></returns>
    public static async Task<AppRatingApplyModel> ApplyAppRatingAsync(AppRatingApplyInput rating)
    {
        dynamic result;

        var Param = new
        {
            OwnerId = CurrntOwnerId,
            IsRated = rating.IsRated,
            Rating = rating.Rating,
            Comment = rating.Comment,
        };

        result = await CallQueryAsync<AppRatingApplyModel>(Method.ComnAppRatingApply, Param);

        return result;
    }

    public static async Task<VinSendModel> SendVinAsync(int requestId, string fileName)
    {
        // Declared dynamic so object_Result below is resolved at runtime, without a compile-time
        // check that the returned model has that member.
        dynamic result;

        // ServiceId and Method select the operation inside the shared WorkOrderCommon entry point;
        // Method is nameof(SendVinAsync), so renaming this C# method changes the value sent to the
        // server.
        var Param = new
        {
            ServiceId = "SyncWorkOrderOwnerAPI",
            Method = nameof(SendVinAsync),
            WORequestId = requestId,
            ReqFileName = fileName,
            DataType = "1", // 車台番号
        };
        result = await CallQueryAsync<VinSendModel>(Method.WorkOrderCommon, Param);
        //結果メッセージがNGの場合、エラーチェックロジック開始
        if (result.object_Result.IndexOf("NG") > -1)
        {
            string object_ResultSet = result.object_Result;
            //返却値にcodeが含まれているかをチェック
            if (object_ResultSet.IndexOf("code") > -1)
            {
                int codeKetaSu = 4;
                //返却値からerrCodeを抜き出す
                int indexErrCode = object_ResultSet.IndexOf("code");
                // Skips the four letters of code plus two more characters, then takes four: for
                // "code":1234, indexErrCode + 6 lands on 1 and errCode is 1234. If fewer than four
                // characters follow that point, Substring throws.
                string errCode = object_ResultSet.Substring(indexErrCode + 6, codeKetaSu);
                //抜き出したerrCodeで、エラーメッセージ返却
                return ErrCodeUtil.ErrCodeReturnResult(result, errCode);
            }
            else
            {
                // An NG result without any code has no error code to look up, so it becomes an
                // exception instead of a returned result.
                throw new AppSyncClientException("VIN登録処理でエラーが発生しました。");
            }
        }
        return result;
    }

    /// <summary>
    /// 汎用確認
    /// </summary>
    public static async Task<ApiResult<GeneralCheckModel>> GeneralCheckAsync(
        string checkType, string parameters)
    {
        var Param = new
        {
            OwnerId = CurrntOwnerId,
            CheckType = checkType,
            Parameters = parameters,
        };

        var result = await CallQueryAsync<GeneralCheckModel>(Method.ComnGeneralCheck, Param);

        // The server's MessageCode becomes the ApiResult code, and the full Data is returned
        // alongside it so callers can read both.
        var code = EnumExtensions.ToApiResultCode(result.Data.MessageCode);

        return new ApiResult<GeneralCheckModel>
        {
            Code = code,
            Data = result.Data
        };
    }

    public static async Task<ObservableCollection<SalesRatingDetailModel>> GetSalesRatingDetailAsync(
        string dealerCd)
    {
        // The anonymous member name becomes the parameter key, so this sends dealerCd in lower
        // camel case, unlike the DealerCode key used by the calendar query.
        var Param = new { dealerCd };

        var result = await CallQueryAsync<ObservableCollection<SalesRatingDetailModel>>(
            "GetSalesRatingDetail", Param);

        return result;
    }
    /// <summary>
    /// 売買査定の役立った更新
    /// </summary>
    public static async Task<SalesHelpfulApplyModel> ApplyHelpfulSalesRatingAsync(
        string salesHistoryId, bool isAgree)
    {
        dynamic result;

        var Param = new
        {
            SalesHistoryID = salesHistoryId,
            IsAgree = isAgree
        };

        result = await CallQueryAsync<SalesHelpfulApplyModel>(
            "SalesHelpfulApply", Param);

        return result;
    }

    /// <summary>
    /// EventCheckin(来場チェックイン)を行う
    /// </summary>
    /// <returns></returns>
    public static async Task<EventCheckInApplyModel> EventCheckIn(string eventCd)
    {
        DateTimeOffset now = DateTimeOffset.Now;
        var Param = new
        {
            OwnerId = CurrntOwnerId,
            EventCd = eventCd,
            CheckinDate = now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture),
        };

        var result = await CallQueryAsync<EventCheckInApplyModel>(Method.ComnEventCheckInApply, Param);

        return result;
    }

    /// <summary>
    /// 査定のよかったを登録する
    /// </summary>
    /// <param name="serviceHistoryId">対象の査定ID</param>
    /// <param name="isAgree">よかったならTrue、よくなかったならFalse</param>
    public static async Task<HelpfulModel> ApplyHelpfulSerivceRatingAsync(
        string serviceHistoryId, bool isAgree)
    {
        dynamic result;

        var input = new
        {
            ServiceHistoryId = serviceHistoryId,
            IsAgree = isAgree
        };

        result = await CallQueryAsync<HelpfulModel>(Method.ServiceRatingHelpfulApply, input);

        return result;
    }

    /// <summary>
    /// 整備予約日カレンダー情報取得
    /// </summary>
    public static async Task<ServiceBookingCalendarModel> GetServiceBookingCalendarAsync(
        string dealerCd, string startDate, string endDate)
    {
        var Param = new
        {
            DealerCode = dealerCd,
            StartDate = startDate,
            EndDate = endDate
        };

        var result = await CallQueryAsync<ServiceBookingCalendarModel>(Method.ComnGetServiceBookingCalendar,
            Param);

        return result;
    }

    /// <summary>
    /// 整備予約情報取得
    /// </summary>
    public static async Task<ServiceBookingModel> GetServiceBookingInfoAsync(string requestID)
    {
        var Param = new
        {
            RequestID = requestID
        };

        var result = await CallQueryAsync<ServiceBookingModel>(Method.SvrMrvGetServiceBookingInfo,
            Param);

        return result;
    }
}
