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
        public void Dismiss()
        {

            // Runs on the main thread. The waiting caller gets false, and clearing _tcs stops a
            // second call from completing the same source again.
            MainThread.InvokeOnMainThreadAsync(() =>
            {
                _dialog?.Dismiss();
                _tcs?.SetResult(false);
                _tcs = null;
            });
        }
    }
}
