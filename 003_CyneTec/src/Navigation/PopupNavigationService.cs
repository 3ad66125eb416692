/*
 * Shows and pops Mopups popup pages for the app. Pages come from the service provider, or from
 * their parameterless constructor when the type is not registered. Every pop tells the popup's
 * view model it was removed.
 */
using CyneTec.ViewModels;
using Mopups.Interfaces;
using Mopups.Pages;

namespace CyneTec.Navigation
{
    /// <summary>
    /// Opens the app's popup pages as the service provider makes them; the view model gets the
    /// parameter (InitAsync) before the popup is shown.
    /// </summary>
    public class PopupNavigationService : IPopupNavigationService
    {
        private readonly IPopupNavigation _popupNavigation;
        private readonly IServiceProvider _services;

        public PopupNavigationService(IPopupNavigation popupNavigation, IServiceProvider services)
        {
            _popupNavigation = popupNavigation;
            _services = services;
        }

        public async Task PushAsync<T>(object param = null, bool animate = true) where T : PopupPage
        {
            // The Activator fallback needs a public parameterless constructor on T.
            var page = (T)_services.GetService(typeof(T)) ?? Activator.CreateInstance<T>();
            if (page.BindingContext is BaseViewModel viewModel)
            {
                viewModel.CurrentPage = page;
                await viewModel.InitAsync(param);
            }

            await _popupNavigation.PushAsync(page, animate);
        }

        public async Task PopAsync(bool animate = true)
        {
            // The top popup is read before popping so its view model can be told afterwards. An
            // empty stack returns without popping.
            var page = _popupNavigation.PopupStack.LastOrDefault();
            if (page == null)
            {
                return;
            }

            await _popupNavigation.PopAsync(animate);
            if (page.BindingContext is BaseViewModel viewModel)
            {
                await viewModel.ViewIsRemovedAsync();
            }
        }

        public async Task PopAllAsync(bool animate = true)
        {
            // Each popup goes through PopAsync so every view model gets ViewIsRemovedAsync; the
            // loop ends when the stack is empty.
            while (_popupNavigation.PopupStack.Count > 0)
            {
                await PopAsync(animate);
            }
        }
    }
}
