/*
 * Wraps one native Android alert dialog in a task. ShowDialogAsync builds a non-cancelable dialog,
 * shows it on the main thread and returns a task. Dismiss closes the dialog from outside and
 * completes that task with false. Both methods share the last dialog and completion source through
 * the two fields.
 */
using Android.App;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui;

namespace CyneTec.Services
{
    public class AlertService : IAlertService
    {
        private AlertDialog? _dialog;
        private TaskCompletionSource<bool>? _tcs;

        /// <summary>
        /// Shows a dialog that only its button or Dismiss can close. The task is true when the
        /// button was tapped, after its action ran.
        /// </summary>
        public Task<bool> ShowDialogAsync(string title, string message, AlertButton positiveButton)
        {
            var tcs = new TaskCompletionSource<bool>();
            // Stored before the dialog is posted to the main thread, so a Dismiss issued right
            // after this call can already complete this task. A later call replaces it, so Dismiss
            // reaches only the newest task.
            _tcs = tcs;
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _dialog = new AlertDialog.Builder(Platform.CurrentActivity)
                    .SetTitle(title)
                    .SetMessage(message)
                    .SetCancelable(false)
                    .SetPositiveButton(positiveButton.Text, (sender, args) =>
                    {
                        positiveButton.OnClick?.Invoke();
                        // Cleared before completing, so a Dismiss after the tap finds no source
                        // and does not try to set a second result.
                        _tcs = null;
                        tcs.TrySetResult(true);
                    })
                    .Create();
                _dialog.Show();
            });
            return tcs.Task;
        }

        public void Dismiss()
        {

            MainThread.InvokeOnMainThreadAsync(() =>
            {
                _dialog?.Dismiss();
                _tcs?.SetResult(false);
                _tcs = null;
            });
        }
    }
}
