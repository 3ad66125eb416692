/*
 * Three of these static helpers send a named backend query. Each one builds an anonymous parameter
 * object that includes the current owner id, passes the query name and parameters to a shared
 * query call, and returns the typed result.
 */
using GraphQL;
using GraphQL.Client.Abstractions.Websocket;
using GraphQL.Client.Http;
using GraphQL.Client.Http.Websocket;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.Models.Mutations;

namespace CyneTec.Apis
{
    public partial class AppSyncClient
    {
        public static async Task<EncryptImageModel> EncryptImageUrl(string imagePath, string requestNo)
        {
            // The image must be encoded first because its base64 text becomes a field of the query
            // parameters.
            var _imageBs64 = await ImageHelper.ImageToBase64Async(imagePath);
            // The imageType field is always sent as the string "2".
            dynamic parameters = new { applyOwnerId = CurrntOwnerId, requestNo = requestNo, base64Image = _imageBs64, imageType = "2" };

            var response = await CallQueryAsync<EncryptImageModel>("ComnEncryptedImageUrl", parameters);

            return response;
        }

        public static async Task<ApiResult<GeneralCheckModel>> GeneralCheck(string checkType, string parameters = "")
        {
            dynamic _parameters = new { applyOwnerId = CurrntOwnerId, checkType = checkType, parameters = parameters };

            // Unlike the other queries, this one goes through CallQueryApiAsync, so callers get
            // the ApiResult wrapper rather than the bare model. When omitted, parameters defaults
            // to an empty string, not null.
            var response = await CallQueryApiAsync<GeneralCheckModel>("ComnGeneralCheck", _parameters);

            return response;
        }

        public static async Task<ReferralCodeGenerateModel> ReferralCodeGenerate()
        {
            // Here the owner id is sent as userOwnerId instead of applyOwnerId.
            dynamic parameters = new { userOwnerId = CurrntOwnerId };
            var response = await CallQueryAsync<ReferralCodeGenerateModel>("ComnReferralCodeGenerate", parameters);
            return response;
        }

        public static async Task<ObservableCollection<ProvinceModel>> ProvinceGetList()
        {
            return null;
        }

    }
}
