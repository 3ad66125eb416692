/*
 * Sends GraphQL operations, loaded from embedded .gql resources, to the AppSync endpoint through
 * one shared HTTP client, and retries network failures and timeouts when the caller allows it.
 * CallQueryApiAsync builds the request and sends it through AutoRetryCallQueryAsync. On success it
 * starts, without awaiting, a replay of queued calls. On failure it may queue the call under its
 * PendingKey, shows alerts on the main thread and rethrows. A successful response gets a default
 * Data object when it is empty, and mutation models take the server's status, message and code;
 * the other public methods wrap this path.
 */
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using Amazon;
using Amazon.CognitoIdentity;
using Amazon.Runtime;
using CommunityToolkit.Maui.Alerts;
using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using GraphQL.Primitives;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CyneTec.ViewModels;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Navigation;
using CyneTec.Services;

namespace CyneTec.Apis;

public partial class AppSyncClient
{
    /// <summary>
    /// With RetryDelay the waits grow linearly: after attempt 1 fails it waits 500 ms, after
    /// attempt 2 it waits 1000 ms, and a failure on attempt 3 is not caught by the retry filter.
    /// </summary>
    private const int MaxAttempts = 3;
    private static readonly TimeSpan RetryDelay = TimeSpan.FromMilliseconds(500);

    private static IDataService _dataService;
    /// <summary>
    /// Created on the first send and reused by every later request.
    /// </summary>
    private static CustomGraphQLHttpClient _client;

    /// <summary>The market whose operations are sent; set by the data service from the locale.</summary>
    public static bool IsVietnam { get; set; }

    /// <summary>
    /// Picks the owner id for the market chosen by IsVietnam.
    /// </summary>
    private static string CurrntOwnerId => IsVietnam ? BaseDataService.OwnerId_VN : BaseDataService.OwnerId_ID;

    /// <summary>
    /// Sends the request, and when retry is allowed sends it again after a network failure or a timeout, up to
    /// three attempts. A timeout that outlasts the attempts is raised as <see cref="System.TimeoutException"/>.
    /// </summary>
    private static async Task<ApiResult<T>> AutoRetryCallQueryAsync<T>(GraphQLHttpRequest request, bool allowRetry,
        CancellationToken cancellationToken, Action onStartCallApi, bool isSnakeCaseNamingWithNumber)
    {
        _client ??= new CustomGraphQLHttpClient(Environment.AppSyncEndpoint, new NewtonsoftJsonSerializer());
        // The loop has no exit condition; it ends only by returning a response or by an exception
        // that no catch filter accepts.
        for (var attempt = 1; ; attempt++)
        {
            try
            {
                return await _client.SendHttpQueryAsync<ApiResult<T>>(request, _client.HttpClient, cancellationToken,
                    onStartCallApi, isSnakeCaseNamingWithNumber);
            }
            catch (Exception ex) when (allowRetry && attempt < MaxAttempts && IsTransient(ex, cancellationToken))
            {
                // A cancellation of the caller's token during this wait throws out of the loop
                // rather than starting another attempt.
                await Task.Delay(RetryDelay * attempt, cancellationToken);
            }
            catch (TaskCanceledException ex) when (!cancellationToken.IsCancellationRequested)
            {
                // Reached when a cancellation is not retried (retry disallowed or the last
                // attempt) and the caller did not cancel, so the HTTP timeout fired; a
                // cancellation by the caller passes through unchanged.
                throw new System.TimeoutException(ex.Message, ex);
            }
        }
    }

    /// <summary>
    /// Transient means an HTTP transport failure, or a cancellation that did not come from the
    /// caller's token.
    /// </summary>
    private static bool IsTransient(Exception ex, CancellationToken cancellationToken) =>
        ex is HttpRequestException || (ex is TaskCanceledException && !cancellationToken.IsCancellationRequested);

    public static void ShowErrorTimeOutGIGYAVerifyDialog(string message, string title, Exception exception)
    {
        ErrorHelper.CloudTrack(exception, nameof(ShowErrorTimeOutGIGYAVerifyDialog));
        // The alert is queued on the main thread and not awaited, so this method returns before
        // the user sees it.
        MainThread.BeginInvokeOnMainThread(() => _ = AlertHelper.ShowErrorAlertAsync(message, title));
    }

    /// <summary>Reports the failure to the crash tracker and tells the user.</summary>
    public static void ShowErrorSendReportDialog(string title, string message, Exception exception)
    {
        ErrorHelper.CloudTrack(exception, nameof(ShowErrorSendReportDialog));
        MainThread.BeginInvokeOnMainThread(() =>
            _ = AlertHelper.ShowErrorAlertAsync(message ?? I18nHelper.Get("Common_ApiError_Message"), title));
    }

    /// <summary>The server's error message, with a button that opens the FAQ.</summary>
    public static void ShowErrorDialog(string message, string title, string faqButtonText)
    {
        // The help page is opened only when the user presses the FAQ button.
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            if (await AlertHelper.ShowConfirmationAlertAsync(new AlertConfigure { Title = title, Message = message, OK = faqButtonText }))
            {
                await ServiceHelper.GetService<INavigationService>().PushToPageAsync<Views.Pages.HelpPage>();
            }
        });
    }

    /// <summary>The request's signature was refused for the device clock.</summary>
    public static Task ShowSslError() => MainThread.InvokeOnMainThreadAsync(() =>
        AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Message"), I18nHelper.Get("Common_ApiError_Title")));

    public static async Task<ApiResult<T>> CallQueryApiAsync<T>(string name, dynamic variables = null,
        ApiOption option = null)
    {
        var dataService = ServiceHelper.Current.GetRequiredService<IDataService>();
        option ??= new ApiOption();

        // The name selects the resource, so a name "X" loads CyneTec.Apis.Scheme.X.gql.
        var request = new GraphQLHttpRequest
        {
            Query = EmbeddedResourceHelper.Load($"CyneTec.Apis.Scheme.{name}.gql"),
            Variables = variables
        };

        ApiResult<T> response = null;
        try
        {
            response = await AutoRetryCallQueryAsync<T>(request, option.AllowRetry, option.CancelToken, option.OnStartCallApi, option.IsSnakeCaseNamingWithNumber);
            // Not awaited: a successful call triggers a replay of queued calls in the background.
            _ = dataService.RequestPendingApiAsync();
        }
        catch (TimeOutException timeOutException)
        {
            // TimeOutException is a separate type from System.TimeoutException; it gets the
            // verification timeout dialog before being rethrown.
            ShowErrorTimeOutGIGYAVerifyDialog(I18nHelper.Get("Common_Error_TimeOutGIGYAVerify"), I18nHelper.Get("Common_Error_TimeOutGIGYAVerify_Title"), timeOutException);
            throw;
        }
        catch (GigyaAuthorizeException)
        {
            // These two are rethrown unchanged, with no dialog and no queueing.
            throw;
        }
        catch (MaintenanceException)
        {
            throw;
        }
        catch (System.TimeoutException timeoutException)
        {
            // Carries the timeout raised by the retry loop after the attempts ran out.
            ShowErrorSendReportDialog(I18nHelper.Get("Common_Error_NetworkIsUnstable"),I18nHelper.Get("Common_Error_Network_Title"), timeoutException);
            throw;
        }
        catch (Exception ex)
        {
            if (Shell.Current != null)
            {
                // The busy counter is lowered only while a Shell exists.
                App.CurrentViewModel?.BusyManager.DecreaseRequest();
            }
            // The call is queued for replay only when a PendingKey is set and the failure is
            // neither an SSL handshake error nor a GraphQL HTTP request error.
            if (option?.PendingKey != null && ex is not SSLHandshakeException && ex is not GraphQLHttpRequestException)
            {
                _dataService ??= ServiceHelper.GetService<IDataService>();
                await _dataService.AddPendingApiAsync(PendingApiModel.Create<T>(name, option.PendingKey, variables));
            }

            if (ex is SSLHandshakeException)
            {
                if (option.ShowCommonErrorDialog)
                {
                    _ = ShowSslError();
                }
                // Rethrows the SSL exception with its original stack trace, so it is not wrapped
                // as NoInternetException below.
                ExceptionDispatchInfo.Capture(ex as Exception)?.Throw();
            }
            if (option.ShowCommonErrorDialog)
            {
                var isShowingInternetMessageFromGigya = false;
                // A popup whose data failed to load is closed, first waiting for any internet
                // alert that is still showing so the two do not overlap.
                if (App.CurrentViewModel is IPopupViewModel { IsLoadDataSuccessful: false } popupViewModel )
                {
                    if (ErrorHelper.InternetAlertShowingTask is { Task.IsCompleted: false })
                    {
                        isShowingInternetMessageFromGigya = true;
                        await ErrorHelper.InternetAlertShowingTask.Task;
                    }
                    await ServiceHelper.GetService<IPopupNavigationService>().PopAsync(true);
                }

                if (ex is NoInternetException { IsAirplaneMode: true })
                {
                    // The airplane-mode alert is skipped while registration or a verification
                    // message is open, or when an internet alert was already shown.
                    if (!AppFeature.IsOpenRegistration && !VerificationSucceeded.IsOpenMessage && !isShowingInternetMessageFromGigya)
                    {
                        _= ErrorHelper.ShowErrorInternetAsync();
                    }
                }
                else
                {
                    ShowErrorSendReportDialog(I18nHelper.Get("Common_ApiError_Title"), null, ex);
                }
            }
            // Every failure that reaches this catch is rethrown wrapped as NoInternetException,
            // whatever its cause.
            throw new NoInternetException(ex);
        }

        if (response.Data == null)
        {
            // Requires T to have a public parameterless constructor, or Activator throws.
            response.Data = (T)Activator.CreateInstance(typeof(T));
        }

        if (response.Data is BaseMutationModel model)
        {
            // Only the exact status "Success" maps to Success; any other value, including null,
            // maps to Error.
            model.Status = response.Result.Status == "Success" ? ApiStatus.Success : ApiStatus.Error;
            model.Message = response.Result.Message;
            model.Code = response.Result.Code;
        }
        else if ("api_error_code".Equals(response.Result.Code))
        {
            if (option.ShowCommonErrorDialog)
            {
                ShowErrorDialog(response.Result.Message, I18nHelper.Get("Common_ApiError_Title"),
                    I18nHelper.Get("Common_ApiError_GotoFAQs"));
            }
            // Reached only for non-mutation results whose code is "api_error_code"; mutation
            // models keep the code and no exception is raised for them.
            throw new InternalServerException();
        }

        return response;
    }

    public static async Task<T> CallMutationApiAsync<T>(string name, dynamic variables = null,
        ApiOption option = null)
    {
        // Any exception from the query path propagates; only Data is returned.
        return (await CallQueryApiAsync<T>(name, variables, option)).Data;
    }

    public static async Task<MessageCheckModel> StartVerifyMessage(string type, string messageId)
    {
        // Sent once without retry; on failure it is queued under the lowercased type and message
        // id, so "Email" and "A1" give the key "emaila1".
        return await CallMutationApiAsync<MessageCheckModel>(QueryType.StartVerifyMail, new
            {
                type, messageId, appVersionId = AppInfo.VersionString
            },
            new ApiOption
            {
                AllowRetry = false,
                PendingKey = (type + messageId).ToLower()
            });
    }
}
