/*
 * Sends GraphQL queries to AppSync over HTTP with AWS SigV4 signing, then turns the first field
 * under "data" into a typed result. SendHttpQueryAsync builds a signed request through
 * GenerateHttpRequestMessageAsync, waits for any running service-status check, refuses to send
 * during maintenance, and turns failed HTTP statuses into exceptions. When the response has errors
 * or no data, results that implement IApiResult get a failure CommonResult. The current view
 * model's busy counter goes up when a call starts and down when it ends, whether it succeeds or
 * throws.
 */
using System.Text;
using System.Text.Json;
using Amazon.Runtime;
using Aws4RequestSigner;
using GraphQL;
using GraphQL.Client.Abstractions.Websocket;
using GraphQL.Client.Http;
using Microsoft.Maui.ApplicationModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages;

namespace CyneTec.Apis;

/// <summary>
/// Both SendHttpQueryAsync overloads hide the base methods with new, so they run only when called
/// through a CustomGraphQLHttpClient-typed reference.
/// </summary>
public class CustomGraphQLHttpClient : GraphQLHttpClient
{
    /// <summary>
    /// Built once in the static constructor and shared by every instance; used when
    /// isSnakeCaseNamingWithNumber is false.
    /// </summary>
    private static JsonSerializerSettings _jsonSerializerSettings;

    static CustomGraphQLHttpClient()
    {
        _jsonSerializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new UnderscorePropertyNamesContractResolver()
        };
    }

    public CustomGraphQLHttpClient(string endPoint, IGraphQLWebsocketJsonSerializer serializer) : base(endPoint,
        serializer)
    {
    }

    public async new Task<TResponse> SendHttpQueryAsync<TResponse>(
        GraphQLHttpRequest request,
        HttpClient httpClient,
        CancellationToken cancellationToken = new CancellationToken(),
        Action onStartAction = null,
        bool isSnakeCaseNamingWithNumber = false)
    {
        return await SendHttpQueryAsync<object, TResponse>(request, httpClient, cancellationToken, onStartAction, isSnakeCaseNamingWithNumber);
    }

    public new async Task<TResponse> SendHttpQueryAsync<TVariable, TResponse>(
        GraphQLHttpRequest request,
        HttpClient httpClient,
        CancellationToken cancellationToken = new CancellationToken(),
        Action onStartAction = null, 
        bool isSnakeCaseNamingWithNumber = false)
    {
        // Captured once so the decrement in finally reaches the same busy manager even if
        // App.CurrentViewModel changes during the awaits.
        var currentViewModel = App.CurrentViewModel;
        try
        {
            currentViewModel?.BusyManager.IncreaseRequest();
            using var httpRequestMessage = await GenerateHttpRequestMessageAsync(request);
            // A pending service-status check is awaited first, so the IsUnderMaintenance test
            // below reflects its outcome.
            if (ServiceUpdateHelper.CheckServiceTask != null && !ServiceUpdateHelper.CheckServiceTask.IsCompleted)
                await ServiceUpdateHelper.CheckServiceTask;

            if (ServiceUpdateHelper.IsUnderMaintenance)
                throw new MaintenanceException();
            if (cancellationToken.IsCancellationRequested)
                throw new TaskCanceledException("Task was cancel!");
            onStartAction?.Invoke();

            using HttpResponseMessage httpResponseMessage = await httpClient
                .SendAsync(httpRequestMessage, HttpCompletionOption.ResponseHeadersRead, cancellationToken)
                .ConfigureAwait(false);
            string responseStr = await httpResponseMessage.Content.ReadAsStringAsync();
            if (!httpResponseMessage.IsSuccessStatusCode)
            {
                // AWS signature-time errors become SSLHandshakeException; any other failed status
                // becomes RequestGrapQLException, which carries both the response body and the
                // sent request body.
                if (responseStr.Contains("Signature not yet current") || responseStr.Contains("Signature expired"))
                {
                    throw new SSLHandshakeException();
                }
                var requestString = await httpRequestMessage.Content.ReadAsStringAsync();
                throw new RequestGrapQLException(responseStr, requestString);
            }

            var responseJson = JObject.Parse(responseStr);
            try
            {
                // Takes the value of the first property under "data", so
                // {"data":{"getUser":{"id":1}}} yields {"id":1}; if there is no inner property
                // this is null and result stays default.
                var jsonResponse = responseJson["data"].Children().FirstOrDefault()?.Children().FirstOrDefault()?.ToString();
                TResponse result;
                if (isSnakeCaseNamingWithNumber)
                {
                    // Built on each call with Newtonsoft's SnakeCaseNamingStrategy in place of the
                    // shared underscore resolver.
                    var jsonSerializerSettings = new JsonSerializerSettings
                    {
                        ContractResolver = new DefaultContractResolver
                        {
                            NamingStrategy = new SnakeCaseNamingStrategy()
                        }
                    };
                    result = jsonResponse == null ? default : JsonConvert.DeserializeObject<TResponse>(jsonResponse, jsonSerializerSettings);
                }
                else
                {
                    result = jsonResponse == null ? default : JsonConvert.DeserializeObject<TResponse>(jsonResponse, _jsonSerializerSettings);
                }

                if (responseJson["errors"] != null)
                {
                    // The error is logged with the name of the first "data" field as the API, even
                    // when a result was also deserialized.
                    ErrorHelper.CloudTrack(responseJson["errors"].ToString(),  $"CustomGraphQLHttpClient.SendHttpQueryAsync: api={responseJson["data"].Children().FirstOrDefault()?.ToObject<JProperty>()?.Name}");
                }

                if (responseJson["errors"] != null || result == null)
                {
                    if (typeof(IApiResult).IsAssignableFrom(typeof(TResponse)))
                    {
                        result ??= Activator.CreateInstance<TResponse>();
                        var apiResult = (IApiResult)result;
                        // A Failure result that the server already returned is kept; only a
                        // missing result or one reporting Success is replaced with the generic
                        // error. Types that don't implement IApiResult are returned as they are,
                        // which may be null.
                        if (apiResult.Result == null || "Success".Equals(apiResult.Result.Status))
                        {
                            apiResult.Result = new CommonResult()
                            {
                                Status = "Failure",
                                Code = "api_error_code",
                                Message = I18nHelper.Get("Common_ApiError_Message")
                            };
                        }
                    }
                }
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        finally
        {
            currentViewModel?.BusyManager.DecreaseRequest();
        }
    }

    private async Task<HttpRequestMessage> GenerateHttpRequestMessageAsync(GraphQLRequest request)
    {
        // The whole GraphQLRequest is serialized with Newtonsoft defaults and posted to
        // Environment.AppSyncEndpoint.
        var serializedRequest = JsonConvert.SerializeObject(request);
        var httpRequestMessage = new HttpRequestMessage(HttpMethod.Post, Environment.AppSyncEndpoint)
        {
            Content = new StringContent(serializedRequest, Encoding.UTF8, "application/json"),
        };

        var gigyaService = ServiceHelper.GetService<IGigyaService>();
        try
        {
            var credentials = await gigyaService.GetCredentialsAsync();
            //failed to get gigya credential
            if (credentials == null || credentials.IsExprired)
            {
                throw new NoInternetException();
            }
            var credential = await credentials.GetCredentialsAsync();
            // Signs for the appsync service in ap-southeast-1; the session token header is then
            // added to the signed message for the temporary credentials.
            var req = await new AWS4RequestSigner(credential.AccessKey, credential.SecretKey).Sign(httpRequestMessage,
                "appsync",
                "ap-southeast-1");
            req.Headers.Add("X-Amz-Security-Token", credential.Token);
            return req;
        }
        catch (TimeOutException tex)
        {
            // The timeout dialog is shown before the exception is rethrown to the caller.
            AppSyncClient.ShowErrorTimeOutGIGYAVerifyDialog(
                I18nHelper.Get("Common_Error_TimeOutGIGYAVerify"),
                I18nHelper.Get("Common_Error_TimeOutGIGYAVerify_Title"), tex);
            throw;
        }
        catch (GigyaAuthorizeException)
        {
            // Resigning and clearing notifications are queued on the main thread without being
            // awaited, so the exception is rethrown at once; both are skipped while LoadingPage is
            // the current page.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (!(AppHelpers.CurrentMainPage is LoadingPage))
                {
                    await AppHelpers.ProcessResignAsync();
                    await ServiceHelper.GetService<IDataService>().RemoveAllNotificationMessagesAsync();
                }
            });
            throw;
        }
    }
}
