/*
 * Each method here builds an anonymous request object, hands it with an operation name equal to
 * the method's own name to CallQueryAsync, and returns the awaited result unchanged, typed as the
 * model or collection named in the call. Three methods read the shared CurrntOwnerId;
 * ComnMotorcycleList takes the owner id from its caller instead.
 */
using System.Collections.ObjectModel;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using GraphQL;
using GraphQL.Client.Abstractions.Websocket;
using GraphQL.Client.Http;
using GraphQL.Client.Http.Websocket;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Json;
using CommunityToolkit.Maui.Core.Extensions;
using FFImageLoading;

namespace CyneTec.Apis;

public partial class AppSyncClient
{
    /// <summary>
    /// ランチャーリストの取得
    /// </summary>
    public async Task<ObservableCollection<LauncherModel>> ComnLauncherList()
    {

        // launcherIds needs the string[] cast because an anonymous type member cannot be
        // initialised from an untyped null, so the property would not compile without it.
        dynamic Request = new
        {
            ownerId = CurrntOwnerId,
            launcherIds = (string[])null,
        };

        //return method
        var response = await CallQueryAsync<ObservableCollection<LauncherModel>>("ComnLauncherList", Request);
        return response;
    }
    /// <summary>
    /// 質問管理no取得
    /// </summary>
    public async Task<MailInquiryModel> ComnInquiryNoGet()
    {
        // Only the owner id is sent, and the result is a single MailInquiryModel, not a
        // collection.
        dynamic Request = new
        {
            ownerId = CurrntOwnerId,
        };

        //return method
        var response = await CallQueryAsync<MailInquiryModel>("ComnInquiryNoGet", Request);
        return response;
    }

    /// <summary>
    /// お知らせモデルの作成
    /// </summary>
    public async Task<ObservableCollection<MessageModel>> ComnMessageList(
        string systemType,
        string joinStatus,
        string columnDate)
    {

        // The filter values are taken from the caller's arguments; limit,
        // nextToken and sortDirection are all sent as the fixed value 1000.
        dynamic Request = new
        {
            ownerId = CurrntOwnerId,
            systemType = systemType,
            joinStatus = joinStatus,
            columnDate = columnDate,
            limit = 1000,
            nextToken = 1000,
            sortDirection = 1000,
        };

        // The type argument decides what the response is read as, here a collection of messages.
        var response = await CallQueryAsync<ObservableCollection<MessageModel>>("ComnMessageList", Request);
        return response;

    }

    /// <summary>
    /// バイクモデルの作成開始
    /// </summary>
    public async Task<ObservableCollection<MotorcycleModel>> ComnMotorcycleList(
       string ownerId,
       string nextToken
   )
    {
        // The owner id comes from the argument, not CurrntOwnerId, so a caller can name any owner.
        dynamic Request = new
        {
            ownerId = ownerId,
        };

        var response = await CallQueryAsync<ObservableCollection<MotorcycleModel>>("ComnMotorcycleList", Request);
        return response;

    }
}
