/*
 * Opens popups chosen by view model type, gives back an object result when awaited, and exposes
 * the popup stack for popping and inspection.
 */
using CommunityToolkit.Maui.Views;
using CyneTec.ViewModels;

namespace CyneTec.Navigation
{
    public interface INavigationCommunityPopupService
    {
        Task<object> PushAsync<TViewModel>(object param = null) where TViewModel : BaseViewModel;

        void PopPopup();
        Stack<Popup> GetPopupStack();
    }
}
