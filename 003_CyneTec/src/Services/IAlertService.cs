/*
 * Shows a dialog whose task yields a bool, and can dismiss it.
 */
namespace CyneTec.Services
{
    public interface IAlertService
    { 
        Task<bool> ShowDialogAsync(string title, string message, AlertButton positiveButton);
        void Dismiss();
    }
}
