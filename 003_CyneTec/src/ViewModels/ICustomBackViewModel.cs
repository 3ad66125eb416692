/*
 * View models implement this to run their own asynchronous back-button handling.
 */
namespace CyneTec.ViewModels
{
    public interface ICustomBackViewModel
    {
        Task BackButtonHandleAsync();
    }
}
