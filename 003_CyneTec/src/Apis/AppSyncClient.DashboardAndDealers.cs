/*
 * Fetches dealer ratings, dashboard launcher tags, general messages and the dealer list for
 * AppSyncClient. Each method builds a request object and hands it to the shared query helpers.
 * Three methods pick between a Zallevel and a Telnelix operation using the static IsVietnam flag,
 * while the message query always uses one name. Each method returns the helper's awaited result
 * unchanged and keeps no state of its own.
 */
using AppSyncOperation;
using CommunityToolkit.Mvvm.ComponentModel;
using GraphQL;
using GraphQL.Client.Abstractions.Websocket;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using Java.Security;
using Java.Security.Spec;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Security.Cryptography;
using CyneTec.Models;

namespace CyneTec.Apis
{
    public partial class AppSyncClient
    {
        /// <summary>
        /// Asks for up to 1000 rating details for the given dealer, starting at offset 0, in a
        /// single call.
        /// </summary>
        internal static async Task<ObservableCollection<DealerRatingDetailModel>> GetDealerRatingDetail(string dealerId)
        {
            dynamic dto = new
            {
                DealerId = dealerId,
                Offset = 0,
                Limit = 1000
            };
            var result = await CallQueryAsync<ObservableCollection<DealerRatingDetailModel>>(
                IsVietnam ? "ZallevelDealerRatingDetailGet" : "TelnelixDealerRatingDetailGet",
                dto);

            return result;
        }
        internal static async Task<ObservableCollection<LauncherModel>> GetDashboardCategoryTags()
        {

            // Scopes the request to the current DealerCode and sends a null NextToken, so only the
            // first page of AppSchema.PageSize tags is requested.
            AppSchema.DashboardCategoryGet_ZallevelAppLaucherTagsList_DealerFilter_Request dto = new AppSchema.DashboardCategoryGet_ZallevelAppLaucherTagsList_DealerFilter_Request
            {
                DealerId = DealerCode,
                Limit = AppSchema.PageSize,
                NextToken = null
            };

            var result = await CallQueryAsync<ObservableCollection<LauncherModel>>(
                IsVietnam ? AppSchema.ZallevelAppLaucherTagsListDealerFilter
                : AppSchema.TelnelixAppLaucherTagsListDealerFilter,
                dto);

            return result;
        }

        internal static async Task<ObservableCollection<GeneralMessageModel>> GetGeneralMessageList()
        {
            // NextToken is cast to string because a bare null cannot be assigned to an
            // anonymous-type property.
            dynamic dto = new
            {
                OwnerId = CurrntOwnerId,
                NextToken = (string)null,
                Limit = 1000,
            }; 
            var result = await CallQueryAsync<ObservableCollection<GeneralMessageModel>>(
                "ComnGeneralMessageList",
            dto, new ApiOption()
            {
                IsSnakeCaseNamingWithNumber = true,
            });

            return result;
        }

        internal static async Task<ObservableCollection<DealerModel>> GetDealerList()
        {
            dynamic dto = new
            {
                Offset = 0,
                Limit = 2000,
                UpdatedAt = "2000-01-01T00:00:00Z"
            };
            // Unlike the other methods, this goes through PaginationQueryAsync, starting at offset
            // 0 with a limit of 2000 and a fixed early UpdatedAt value.
            var result = await PaginationQueryAsync<DealerModel>(
                IsVietnam ? "ZallevelDealerList" : "TelnelixDealerList",
                dto);

            return result;

        }
    }
}
