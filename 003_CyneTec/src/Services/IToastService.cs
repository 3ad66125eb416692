/*
 * Shows a message as a toast and returns a task.
 */
namespace CyneTec.Services
{
    public interface IToastService
    {
        Task ShowAsync(string message);
    }
}
