/*
 * Sends four owner-, vehicle-, device- and image-related operations through CallQueryAsync, each
 * with an anonymous variables object and an operation-name string, and returns the typed model the
 * call produces. The message-check and motorcycle-delete calls read the shared CurrntOwnerId at
 * call time rather than taking an owner parameter. The image call first turns the file into base64
 * text and nests it inside JSON before sending it.
 */
using GraphQL;
using GraphQL.Client.Abstractions;
using GraphQL.Client.Abstractions.Websocket;
using System.Reactive;
using CyneTec.Models.Mutations;
using CyneTec.Helpers;

namespace CyneTec.Apis;

public partial class AppSyncClient
{
    /// <summary>
    /// メッセージ確認
    /// </summary>
    /// <param name="type"></param>
    /// <param name="messageId"></param>
    public static async Task<MessageCheckModel> ComnMessageCheck(string type, string messageId)
    {
        // ownerId is taken from CurrntOwnerId when this runs, so the check uses whatever owner is
        // current at that moment.
        dynamic variables = new
        {
            ownerId = CurrntOwnerId,
            type,
            messageId,
        };

        return await CallQueryAsync<MessageCheckModel>("ComnMessageCheck", variables);
    }

    /// <summary>
    /// モーターサイクル登録削除
    /// </summary>
    /// <param name="vinCd"></param>
    /// <returns></returns>
    public static async Task<MotorcycleDeleteModel> ComnMotorcycleDelete(string vinCd)
    {
        dynamic variables = new
        {
            ownerId = CurrntOwnerId,
            vinCd
        };

        return await CallQueryAsync<MotorcycleDeleteModel>("ComnMotorcycleDelete", variables);
    }

    /// <summary>
    /// プッシュトーク削除
    /// </summary>
    /// <param name="deviceId"></param>
    /// <returns></returns>
    public static async Task<PushDeleteModel> ComnPushDelete(string deviceId)
    {
        // Unlike the two calls above, no ownerId is sent; the device id alone identifies what to
        // delete.
        dynamic variables = new
        {
            deviceId
        };

        return await CallQueryAsync<PushDeleteModel>("ComnPushDelete", variables);
    }

    /// <summary>
    /// イメージ暗号化処理
    /// </summary>
    /// <param name="imagePath">イメージパス</param>
    /// <param name="requestNo">リクエスト番号</param>
    /// <returns>結果コード</returns>
    public static async Task<EncryptImageModel> ComnEncryptionImage(string imagePath, string requestNo)
    {
        try
        {
            var imgbase64 = await ImageUtil.ConvetBase64(imagePath);
            // body is serialized on its own and embedded as a string, so eventInfo holds JSON
            // whose body field is an escaped JSON string, not a nested object.
            var json = System.Text.Json.JsonSerializer.Serialize(
                new
                {
                    eventName = EnvironmentHelper.APIGatewayResourceMethod,
                    body = System.Text.Json.JsonSerializer.Serialize(new
                    {
                        requestNo,
                        imagePath,
                        imgBase64 = imgbase64
                    })
                }
            );

            dynamic variables = new
            {
                eventInfo = json
            };

            return await CallQueryAsync<EncryptImageModel>("ComnEncryptionImage", variables);
        }
        catch (ApplicationException ex)
        {
            // ApplicationException is logged and rethrown as is, so an already wrapped error is
            // not wrapped twice.
            DebugLogger.Log(ex);
            throw;
        }
        catch (Exception ex)
        {
            DebugLogger.Log(ex);
            // Any other failure, whether from reading the image, serializing or the call, is
            // logged and wrapped, so callers receive an ApplicationException.
            throw new ApplicationException("ComnEncryptionImage Error", ex);
        }
    }
}
