/*
 * Fetches service booking and service history data through named GraphQL queries. Each method
 * builds an anonymous variables object that includes CurrntOwnerId, passes it with a query name to
 * CallQueryAsync, and returns the typed result as is.
 */
using FluentValidation;
using GraphQL;
using GraphQL.Client.Abstractions;
using GraphQL.Client.Abstractions.Websocket;
using GraphQL.Client.Http;
using System.Collections.ObjectModel;
using CyneTec.Models;
using Microsoft.Maui.LifecycleEvents;

namespace CyneTec.Apis;
public partial class AppSyncClient
{
    public async Task<ServiceBookingCalendarModel> ComnServiceBookingCalendar(string dealerCd, string startDate, string endDate)
    {

        // The dates go through as strings with no parsing or checking here, so callers must supply
        // the format the query expects.
        dynamic query = new { ownerId = CurrntOwnerId, dealerCd = dealerCd, startDate = startDate, endDate = endDate };

        var result = await CallQueryAsync<ServiceBookingCalendarModel>("ComnServiceBookingCalendar", query);

        return result;
    }

    public async Task<ServiceBookingModel> ComnServiceBookingGet(string requestID)
    {

        dynamic query = new { ownerId = CurrntOwnerId, requestId = requestID };

        var result = await CallQueryAsync<ServiceBookingModel>("ComnServiceBookingGet", query);

        return result;
    }

    public async Task<ObservableCollection<ServiceBookingListModel>> ComnServiceBookingList()
    {

        // The fixed limit and zero offset request only the first 2000 bookings, and no further
        // pages are fetched.
        dynamic query = new { ownerId = CurrntOwnerId, limit = 2000, offset = 0 };

        var result = await CallQueryAsync<ObservableCollection<ServiceBookingListModel>>("ComnServiceBookingList", query);

        return result;

    }

    public async Task<ServiceHistoryModel> ComnServiceHistoryGet(string serviceId)
    {

        // The service id is sent under the requestId key, the same key ComnServiceBookingGet uses.
        var query = new { ownerId = CurrntOwnerId, requestId = serviceId };

        var result = await CallQueryAsync<ServiceHistoryModel>("ComnServiceHistoryGet", query);

        return result;
    }
}
