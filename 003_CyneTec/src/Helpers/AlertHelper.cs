/*
 * Shows alerts and questions on the main thread. The string overloads wrap the message and title
 * in an AlertConfigure. The configure overloads pass its Title, Message and button texts to a
 * service that ServiceHelper resolves on each call.
 */
using CyneTec.Helpers.Extensions;
using CyneTec.Services;

namespace CyneTec.Helpers
{
    /// <summary>
    /// The app's dialogs: one-button information and error messages through the alert service,
    /// and OK/Cancel questions through the device's dialog (true on OK).
    /// </summary>
    public static class AlertHelper
    {
        /// <summary>
        /// Errors and warnings use the same one-button dialog as information, so only the title and
        /// message tell them apart.
        /// </summary>
        public static Task ShowErrorAlertAsync(string message, string title = null) => ShowInformationAlertAsync(message, title);

        public static Task ShowWarningAlertAsync(string message, string title = null) => ShowInformationAlertAsync(message, title);

        public static Task ShowInformationAlertAsync(string message, string title = null)
            => ShowInformationAlertAsync(new AlertConfigure { Title = title, Message = message });

        public static Task ShowInformationAlertAsync(AlertConfigure configure)
        {
            // Marshalling to the main thread lets callers on background threads show a dialog and
            // still await it.
            return MainThread.InvokeOnMainThreadAsync(() => ServiceHelper.GetService<IAlertService>()
                .ShowDialogAsync(configure.Title, configure.Message, new AlertButton(configure.OK, null)));
        }

        public static Task<bool> ShowConfirmationAlertAsync(string message, string title = null)
            => ShowConfirmationAlertAsync(new AlertConfigure { Title = title, Message = message });

        public static Task<bool> ShowConfirmationAlertAsync(AlertConfigure configure)
        {
            // Cancel goes in before OK, which matches the order CustomDialogAsync takes its
            // buttons.
            return MainThread.InvokeOnMainThreadAsync(() => ServiceHelper.GetService<IDeviceService>()
                .CustomDialogAsync(configure.Title, configure.Message, configure.Cancel, configure.OK));
        }
    }
}
