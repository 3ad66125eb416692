/*
 * Popup view models expose a settable flag telling whether their data loaded successfully.
 */
namespace CyneTec.ViewModels
{
    public interface IPopupViewModel
    {
        bool IsLoadDataSuccessful { get; set; }
    }
}
