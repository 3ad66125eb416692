using Amazon;
using Amazon.Runtime;
using GraphQL.Client.Http;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;

namespace CyneTec.Apis
{
    public partial class AppSyncClient
    {
        #region 공통 설정 데이터 * CommonSettings
        /// <summary>
        /// 모터사이클 등록 인증
        /// </summary>
        /// <param name="verifyCd">인증 코드</param>
        public static async Task<MotorcycleVerifyModel> PostMotorcycleApplyVerify(int requestId, string verifyCd)
        {
            // requestId is an int here but a string in the warranty call.
            MotorcycleVerifyModel result = await CallQueryAsync<MotorcycleVerifyModel>("ComnMotorcycleApplyVerify", (dynamic)new { ownerId = CurrntOwnerId, requestId, verifyCd });
            return result;
        }

        /// <summary>
        /// 보증 신청 인증
        /// </summary>
        /// <param name="verifyCd">인증 코드</param>
        public static async Task<WarrantyVerifyModel> PostWarrantyApplyVerify(string requestId, string verifyCd)
        {
            // The warranty call adds serviceType "2"; each anonymous object's property names
            // become the query's argument names.
            WarrantyVerifyModel result = await CallQueryAsync<WarrantyVerifyModel>("ComnWarrantyApplyVerify", (dynamic)new { requestId, verifyCd, ownerId = CurrntOwnerId, serviceType="2" });
            return result;
        }


        #endregion
    }
}
