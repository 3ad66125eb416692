/*
 * View models expose a settable contact center list and an async command that takes an object
 * parameter.
 */
using CommunityToolkit.Mvvm.Input;

namespace CyneTec.ViewModels
{
    public interface IContactCenterInfo
    {
        IEnumerable<ContactCenterInfo> ContactCenterInfo { get; set; }
        IAsyncRelayCommand<object> ContactCenterCommand { get; }
    }
}
