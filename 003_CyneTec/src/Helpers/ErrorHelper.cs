/*
 * Shared error handling: checks connectivity and shows a network alert, shows a maintenance alert,
 * and reports exceptions to Sentry. Static fields keep each alert from being stacked. Concurrent
 * callers share the network alert's pending task, and a flag blocks a second maintenance alert
 * until the first is closed.
 */
using Microsoft.Maui.Networking;
using Sentry;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Helpers
{
    public static class ErrorHelper
    {
        /// <summary>
        /// Non-null and incomplete while a network alert is on screen; the continuation completes
        /// it and sets it back to null when the alert closes.
        /// </summary>
        public static TaskCompletionSource InternetAlertShowingTask;
        private const int MaxNavigationWaitAttempts = 30;
        private const int NavigationCheckDelayMs = 100;
        private static bool _maintenanceDialogShowed;

        public static async Task<bool> CheckInternetRequiredAsync()
        {
            // Any access level other than full Internet, such as Local or ConstrainedInternet,
            // counts as offline. The caller gets false only after the alert has been dismissed.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await ShowErrorInternetAsync();
                return false;
            }

            return true;
        }

        public static void ShowMaintenanceDialog()
        {
            // Nothing is shown unless ServiceUpdateHelper reports maintenance. The flag is set
            // before dispatching, so repeated calls while the alert is open return at once.
            if (!_maintenanceDialogShowed && ServiceUpdateHelper.IsUnderMaintenance)
            {
                _maintenanceDialogShowed = true;

                MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    await AlertHelper.ShowErrorAlertAsync(
                        I18nHelper.Get("Common_DialogMaintenance_Message"),
                        I18nHelper.Get("Common_DialogMaintenance_Title"));
                    _maintenanceDialogShowed = false;
                });
            }
        }

        public static void CloudTrack(string ex, string funtion = null)
        {
            // Plain messages are wrapped in HandledException so they travel the same path as real
            // exceptions.
            var exception = new HandledException(ex);
            CloudTrack(exception, funtion);
        }

        public static void CloudTrack(Exception ex, string funtion = null)
        {
            // For more information on attaching additional information to Sentry events, see:
            // https://docs.sentry.io/platforms/dotnet/enriching-events/scopes/
            if (funtion != null)
            {
                // The function name is attached to the current scope as a "Function" context
                // before the capture.
                SentrySdk.ConfigureScope(scope =>
                {
                    scope.Contexts["Function"] = funtion;
                });
            }

            SentrySdk.CaptureException(ex);
        }

        public static Task ShowErrorInternetAsync()
        {
            // A second caller while the alert is up gets the pending task and no new alert; that
            // task completes when the first alert is closed.
            if (InternetAlertShowingTask != null && !InternetAlertShowingTask.Task.IsCompleted)
            {
                return InternetAlertShowingTask.Task;
            }

            InternetAlertShowingTask = new TaskCompletionSource();

            return AlertHelper.
                ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"), I18nHelper.Get("Common_Error_Network_Title"))
                .ContinueWith(t =>
                {
                    InternetAlertShowingTask.TrySetResult();
                    InternetAlertShowingTask = null;
                });
        }
    }
}
