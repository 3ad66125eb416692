/*
 * Sends four named operations through the shared CallQueryAsync helper, each with an anonymous
 * object of variables, and returns its result. The two helpful votes and the motorcycle request
 * take the user id from CurrntOwnerId, and the motorcycle request also sends the client's
 * Language. The notification area call instead copies its values from the input object.
 */
using System.Runtime.CompilerServices;
using CyneTec.Models;
using CyneTec.Models.Mutations;

namespace CyneTec.Apis
{
    public partial class AppSyncClient
    {
        public async Task<HelpfulModel> SetComnHelpful(string serviceHistoryId, bool isAgree)
        {
            // Because variables is declared dynamic, the CallQueryAsync call below is bound at
            // runtime, so its result is dynamic and is converted to the method's return type only
            // when returned.
            dynamic variables = new
            {
                userId = CurrntOwnerId,
                serviceHistoryId = serviceHistoryId,
                isAgree = isAgree,
            };
            var result = await CallQueryAsync<HelpfulModel>("ComnHelpfulApply", variables);
            return result;
        }

        public async Task<SalesHelpfulApplyModel> SetSalesHelpful(string salesHistoryId, bool isAgree)
        {
            dynamic variables = new
            {
                userId = CurrntOwnerId,
                salesHistoryId = salesHistoryId,
                isAgree = isAgree,
            };
            var result = await CallQueryAsync<SalesHelpfulApplyModel>("ComnSalesHelpfulApply", variables);
            return result;
        }

        public async Task<MotorcycleApplyModel> SetComnMotorcycleApply(string tel, string vinCd, string gigyaTelNo)
        {
            // The tel argument is sent as telno, alongside gigyaTelNo, so the operation receives
            // both numbers as separate variables.
            dynamic variables = new
            {
                userId = CurrntOwnerId,
                telno = tel,
                vinCd = vinCd,
                language = Language,
                gigyaTelNo = gigyaTelNo
            };
            var result = await CallQueryAsync<MotorcycleApplyModel>("ComnMotorcycleApply", variables);
            return result;
        }

        /// <summary>
        /// Routine message area
        /// </summary>
        public async Task<ApiResult<NotificationAreaApplyModel>> setNotificationApplyAsync(NotificationAreaApplyInput inputArea)
        {
            // ownerId comes from the caller's input rather than CurrntOwnerId, so the caller
            // decides which owner the area message is applied for.
            dynamic variables = new
            {
                ownerId = inputArea.ownerId,
                areaCode = inputArea.areaCode,
                enableMessage = inputArea.enableMessage,
                message = inputArea.message,
                language = inputArea.language,
                linkUrl = inputArea.linkUrl,
                updateUser = inputArea.updateUser
            };
            var result = await CallQueryAsync<NotificationAreaApplyModel>("NotificationAreaApply", variables);
            return result;
        }
    }
}
