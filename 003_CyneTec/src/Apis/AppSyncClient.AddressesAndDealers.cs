/*
 * Fetches address, app-rating, campaign and dealer data through the class's query helpers, each
 * method pairing a query name with an anonymous argument object. The address and rating methods
 * return the deserialized value directly, the campaign method returns the whole ApiResult wrapper,
 * and the dealer method unwraps its Result.
 */
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using CyneTec.Models;

namespace CyneTec.Apis;

public partial class AppSyncClient
{
    public static async Task<ObservableCollection<ProvinceModel>> GetAdressesAsync()
    {
        dynamic vm_d_s = new { limit = 0, offset = 10000 };
        // IsVietnam picks which of two address queries runs; the arguments are the same either
        // way.
        var qyeryName = IsVietnam ? "YmvnAddressList" : "YimmAddressList";
        ObservableCollection<ProvinceModel> vm = await CallQueryAsync<ObservableCollection<ProvinceModel>>(qyeryName, vm_d_s);
        return vm;
    }


    public static async Task<AppRatingModel> GetAppRatingAsync()
    {
        // CurrntOwnerId is sent as appCode.
        dynamic vm_d_s = new { appCode = CurrntOwnerId };
        AppRatingModel vm = await CallQueryAsync<AppRatingModel>("ComnAppRatingGet", vm_d_s);
        return vm;
    }


    public static async Task<ApiResult<ObservableCollection<CampaignModel>>> GetCampaignAsync()
    {
        dynamic vm_d_s = new { appCode = CurrntOwnerId, };
        ApiResult<ObservableCollection<CampaignModel>> vm = await CallQueryApiAsync<ObservableCollection<CampaignModel>>("ComnCampaignList", vm_d_s);
        return vm;
    }



    public static async Task<ObservableCollection<DealerModel>> GetDealerListAsync(double? userLat, double? userLong)
    {
        // userLat and userLong are nullable and passed through unchanged, so null coordinates go
        // into the query arguments as is.
        dynamic vm_d_s = new { appCode = CurrntOwnerId, lat = userLat, lng = userLong, limit = 0, offset = 10000 };

        var vm = await CallQueryApiAsync<ObservableCollection<DealerModel>>("ComnDealerList", vm_d_s);
        // Only Result is returned, so the rest of the ApiResult wrapper is dropped here, unlike in
        // GetCampaignAsync.
        return vm.Result;
    }
}
