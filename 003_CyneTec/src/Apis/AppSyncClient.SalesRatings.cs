/*
 * Static queries for reward status, sales rating totals, sales rating details and a service
 * booking calendar. The first three methods build an anonymous filter that pairs CurrntOwnerId
 * with one key from the caller. Each passes that filter, with an operation name, to a shared query
 * helper. The calendar method instead builds a complete GraphQLRequest itself and posts it.
 */
using AutoMapper;
using GraphQL;
using GraphQL.Client.Abstractions.Websocket;
using GraphQL.Client.Http;
using GraphQL.Client.Http.Websocket;
using System.Collections.ObjectModel;
using CyneTec.Models;

namespace CyneTec.Apis
{
    public partial class AppSyncClient
    {
        

    /// <summary>
    /// 特典取得状況
    /// </summary>
    public static async Task<ApiResult<RewardStatusModel>> GetRewardStatusAsync(string benefitId)
        {
            #region GraphQL Filter
            // The filter is built fresh on each call, so it carries whatever CurrntOwnerId holds
            // at that moment.
            dynamic filter = new
            {
                ownerId = CurrntOwnerId,
                benefitId,
            };
            #endregion

            // The helper's ApiResult is passed back to the caller unchanged.
            var response = await CallQueryApiAsync<RewardStatusModel>("ComnRewardStatusList", filter);
            return response;
        }

        /// <summary>
        /// 商談評価合計
        /// </summary>
        public static async Task<ApiResult<SalesRatingModel>> GetSalesRatingAsync(string historyId)
        {
            #region GraphQL Filter
            dynamic filter = new
            {
                ownerId = CurrntOwnerId,
                historyId,
            };
            #endregion

            var response = await CallQueryApiAsync<SalesRatingModel>("ComnSalesRatingGet", filter);
            return response;
        }

        /// <summary>
        /// 商談評価
        /// </summary>
        public static async Task<ObservableCollection<SalesRatingDetailModel>> GetSalesRatingDetailAsync(string dealerCd)
        {
            #region GraphQL Filter
            // This method makes a single call with limit and nextToken fixed at 1000 and 0, so it
            // asks for no page past that one.
            dynamic filter = new
            {
                ownerId = CurrntOwnerId,
                dealerCd,
                limit = 1000,
                nextToken = 0,
            };
            // Unlike the two methods above, this uses CallQueryAsync and returns the bare
            // collection instead of an ApiResult.
            var response = await CallQueryAsync<ObservableCollection<SalesRatingDetailModel>>("ComnSalesRatingDetailGet", filter);
            #endregion

            return response;
        }

        /// <summary>
        /// サービス予約カレンダー
        /// </summary>
        public static async Task<ServiceBookingCalendarModel> GetServiceBookingCalendarAsync(string dealerCd, string startDate, string endDate)
        {
            #region GraphQL Filter
            // No owner id is sent here. The query declares all three variables as String!, so a
            // GraphQL server rejects a null argument.
            var graphQLRequest = new GraphQLRequest
            {
                OperationName = Constants.KeyGetAPIName,
                Query = @"query ServiceBookingCalendar($dealerCd: String!, $startDate: String!, $endDate: String!) {serviceBookingCalendar(dealerCd: $dealerCd, startDate: $startDate, endDate: $endDate) {payload errCd errMsg}}",
                Variables = new
                {
                    dealerCd,
                    startDate,
                    endDate,
                },
            };

            // OperationName comes from Constants.KeyGetAPIName, and the request is posted to the
            // endpoint named by Constants.ComnServiceBookingCalendarGet.
            var response = await ApiPost<ServiceBookingCalendarModel>(Constants.ComnServiceBookingCalendarGet, graphQLRequest);
            #endregion

            return response;
        }
    }
}
