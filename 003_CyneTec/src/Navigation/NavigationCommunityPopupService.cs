/*
 * Shows CommunityToolkit popups for view models and keeps track of the ones that are open.
 * AddTransientPopup runs while services are registered; it maps each view model type to its popup
 * type and registers both as transient. PushAsync resolves the popup for a view model, initializes
 * its binding context, shows it over the current page and waits for its result. Each open popup is
 * kept on a stack so PopPopup can close the newest one, and it is taken off again when its show
 * completes.
 */
using CommunityToolkit.Maui.Views;
using CyneTec.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace CyneTec.Navigation
{
    /// <summary>
    /// Opens the toolkit popup registered for a view model (AddTransientPopup) over the current
    /// page, after handing the view model the parameter (InitAsync); once open, the view model runs
    /// its appearance. Completes with the popup's result once it is closed.
    /// </summary>
    public class NavigationCommunityPopupService : INavigationCommunityPopupService
    {
        /// <summary>
        /// The map is static, so registrations made before the provider is built reach every
        /// instance. Keys are view model types, so registering the same view model again replaces
        /// its popup type.
        /// </summary>
        private static readonly Dictionary<Type, Type> PopupViews = new();
        /// <summary>
        /// Holds the popups being shown, newest on top; only PushAsync adds and removes entries.
        /// </summary>
        private readonly Stack<Popup> _popupStack = new();
        private readonly IServiceProvider _services;

        public NavigationCommunityPopupService(IServiceProvider services)
        {
            _services = services;
        }

        /// <summary>
        /// Call this during service registration, before any PushAsync for that view model, or the
        /// dictionary lookup in PushAsync throws KeyNotFoundException.
        /// </summary>
        public static void AddTransientPopup<TPopupView, TPopupViewModel>(IServiceCollection services)
            where TPopupView : Popup
            where TPopupViewModel : BaseViewModel
        {
            PopupViews[typeof(TPopupViewModel)] = typeof(TPopupView);
            services.AddTransient<TPopupView>();
            services.AddTransient<TPopupViewModel>();
        }

        public async Task<object> PushAsync<TViewModel>(object param = null) where TViewModel : BaseViewModel
        {
            var popup = (Popup)_services.GetRequiredService(PopupViews[typeof(TViewModel)]);
            if (popup.BindingContext is BaseViewModel viewModel)
            {
                // InitAsync finishes before the popup is shown, so the view model has its
                // parameter by the time Opened fires.
                await viewModel.InitAsync(param);
                // The popup's opening is its view model's appearance (InitializeAsync, LoadDataAsync).
                popup.Opened += async (sender, e) =>
                {
                    // An async event handler has no caller to see its exceptions, so they are
                    // reported here instead of being lost.
                    try
                    {
                        await viewModel.OnViewAppearingAsync();
                    }
                    catch (Exception ex)
                    {
                        Helpers.ErrorHelper.CloudTrack(ex, viewModel.GetType().Name);
                    }
                };
            }

            var page = Shell.Current?.CurrentPage ?? Application.Current?.Windows.FirstOrDefault()?.Page;
            // The popup is pushed before it is shown, so PopPopup can reach it while it is open.
            _popupStack.Push(popup);
            try
            {
                return await page.ShowPopupAsync(popup);
            }
            finally
            {
                // This runs whether the show returns or throws, so a closed popup never stays on
                // the stack.
                RemoveFromStack(popup);
            }
        }

        public void PopPopup()
        {
            if (_popupStack.Count > 0)
            {
                // This only closes the popup. That ends its ShowPopupAsync, and the finally in
                // PushAsync then removes it from the stack.
                _popupStack.Peek().Close();
            }
        }

        public Stack<Popup> GetPopupStack() => _popupStack;

        private void RemoveFromStack(Popup popup)
        {
            // Enumerating a stack yields the top first; reversing gives the bottom first, and
            // pushing in that order rebuilds the stack without the popup. Example: A,B,C with C on
            // top, removing B, enumerates C,A, reverses to A,C and pushes back to A,C with C on
            // top.
            var rest = _popupStack.Where(p => p != popup).Reverse().ToList();
            _popupStack.Clear();
            rest.ForEach(_popupStack.Push);
        }
    }
}
