/*
 * Four static wrappers over the shared CallQueryAsync helper: each packs its arguments into an
 * anonymous object whose property names serve as the GraphQL variables, picks an operation name,
 * and returns the result typed as the requested model. GetServiceRating and VerificationCodeResend
 * read the shared CurrntOwnerId, so it must hold the current owner before they are called.
 */
using GraphQL;
using GraphQL.Client.Abstractions;
using GraphQL.Client.Http;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using System.Text.Json;
using System;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Models.OCR;

namespace CyneTec.Apis
{
    public partial class AppSyncClient
    {
        public static async Task<ServiceHistoryModel?> GetServiceDetails(string serviceId)
        {
            dynamic _variables = new { ServiceId = serviceId };
            // IsVietnam picks between two operation names, and both get the same single ServiceId
            // variable.
            var queries = IsVietnam ? "YmvnServiceDetailGet" : "YimmServiceDetailGet";

            ServiceHistoryModel response = await CallQueryAsync<ServiceHistoryModel>(queries, _variables);

            return response;
        }

        public static async Task<ServiceRatingModel?> GetServiceRating(string serviceHistoryId, string dealerId)
        {
            // OwnerId comes from shared state, while the history and dealer IDs come from the
            // caller.
            dynamic _variables = new { OwnerId = CurrntOwnerId, ServiceHistoryId = serviceHistoryId, DealerId = dealerId};

            ServiceRatingModel response = await CallQueryAsync<ServiceRatingModel>("ComnServiceRatingGet", _variables);

            return response;
        }

        public static async Task<VerificationCodeResendModel?> VerificationCodeResend(int requestId, string type, string telNo, string lang)
        {
            dynamic _variables = new { RequestId = requestId, OwnerId = CurrntOwnerId, Type = type, TelNo = telNo, Lang = lang };

            VerificationCodeResendModel response = await CallQueryAsync<VerificationCodeResendModel>("ComnVerificationCodeResend", _variables);

            return response;
        }

        public static async Task<VinSendModel?> VinSend(int requestId, string fileName)
        {
            // Only the request ID and file name are sent here, and no owner ID.
            dynamic _variables = new { RequestId = requestId, fileName = fileName };

            VinSendModel response = await CallQueryAsync<VinSendModel>("ComnVinSend", _variables);

            return response;
        }
    }
}
