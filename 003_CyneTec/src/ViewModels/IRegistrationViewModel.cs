/*
 * Registration view models expose one async command for choosing a scan option.
 */
using CommunityToolkit.Mvvm.Input;

namespace CyneTec.ViewModels
{
    public interface IRegistrationViewModel
    {
        IAsyncRelayCommand ChooseOptionScanCommonCommand { get; }
    }
}
