/*
 * Each method builds an anonymous variables object and passes it, with a named operation, to
 * CallQueryAsync, returning its typed result. The two common queries send the current owner ID.
 * The promotion query sends status codes. The motorcycle list picks its operation from IsVietnam.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using CyneTec.Models;

namespace CyneTec.Apis
{
    public partial class AppSyncClient
    {

        #region 共通

        /// <summary>
        /// 共通処理：通知画像情報取得
        /// </summary>
        public static async Task<NotificationAreaModel> ComnNotificationAreaGet()
        {
            // The owner ID is read when the call is made, so the result follows whichever owner is
            // current at that moment.
            dynamic variables = new
            {
                profileOwnerId = CurrntOwnerId
            };

            return await CallQueryAsync<NotificationAreaModel>("ComnNotificationAreaGet", variables);
        }

        /// <summary>
        /// 共通処理：オーナー最新情報更新一覧
        /// </summary>
        public static async Task<ObservableCollection<OwnersUpdateModel>> ComnOwnersUpdateList()
        {
            dynamic variables = new
            {
                profileOwnerId = CurrntOwnerId
            };

            // The awaited result is held as dynamic, so its conversion to the declared return type
            // happens at runtime on return.
            dynamic result = await CallQueryAsync<ObservableCollection<OwnersUpdateModel>>("ComnOwnersUpdateList", variables);
            return result;
        }

        #endregion

        #region 特集
        public static async Task<ObservableCollection<PromotionModel>> PromotionList()
        {
            // Status codes are sent as strings.
            dynamic variables = new
            {
                // 公開中（1）または未公開中（2）の情報
                promotionStatus = new List<string>() { "1", "0" },
            };

            return await CallQueryAsync<ObservableCollection<PromotionModel>>("PromotionList", variables);
        }

        #endregion

        #region 履歴・ガイドブック

        public static async Task<ObservableCollection<MotorcycleModel>> MotorcycleList()
        {
            // Either operation gets the same variables and result type.
            string operationName = IsVietnam ? "YmvnMotorcycleList" : "YimmMotorcycleList";
            // The bounds 0 and 100 are fixed for every call, and no further paging happens here.
            dynamic variables = new
            {
                from = 0,
                to = 100,
            };

            return await CallQueryAsync<ObservableCollection<MotorcycleModel>>(operationName, variables);
        }

        #endregion
    }

}
