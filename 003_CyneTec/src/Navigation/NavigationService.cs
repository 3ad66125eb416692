/*
 * Pushes and pops the app's pages on the shell's navigation, or on the first window page's
 * navigation when there is no shell. A push resolves the page, wires its view model, and flags the
 * page it leaves as busy while the push runs. Every pop path passes the pages it takes off to
 * RemovedAsync, so their view models can clean up.
 */
using CyneTec.ViewModels;

namespace CyneTec.Navigation
{
    /// <summary>
    /// Opens the app's pages as the service provider makes them, with their view models: the view
    /// model gets its page and the navigation parameter (InitAsync) before the page is shown,
    /// and hears when the page is taken away again (ViewIsRemovedAsync, then ViewIsDestroyedAsync).
    /// </summary>
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// This is evaluated on each use, so it follows the current shell or window. It is null
        /// when neither exists.
        /// </summary>
        private static INavigation Navigation
            => Shell.Current?.Navigation ?? Application.Current?.Windows.FirstOrDefault()?.Page?.Navigation;

        public async Task PushToPageAsync<T>(object param = null, bool isPushModal = false, bool animate = true, bool navigationPage = false)
            where T : ContentPage
        {
            var navigation = Navigation;
            // The leaving page's view model is flagged for the whole push. The finally clears the
            // flag even if resolving, InitAsync or the push throws.
            var fromViewModel = TopPage(navigation, isPushModal)?.BindingContext as BaseViewModel;
            if (fromViewModel != null)
            {
                fromViewModel.IsNavigationInProgress = true;
            }

            try
            {
                var page = NavMethodExtendsion.ResolvePage<T>();
                if (NavMethodExtendsion.GetBaseViewModel(page) is { } viewModel)
                {
                    // The view model gets its page and parameter before the push, so its bindings
                    // have data when the page appears.
                    viewModel.IsPushPageWithNavService = true;
                    viewModel.CurrentPage = page;
                    await viewModel.InitAsync(param);
                }

                // navigationPage wins over isPushModal. The page is wrapped in its own
                // NavigationPage and shown modally.
                if (navigationPage)
                {
                    await navigation.PushModalAsync(new NavigationPage(page), animate);
                }
                else if (isPushModal)
                {
                    await navigation.PushModalAsync(page, animate);
                }
                else
                {
                    await navigation.PushAsync(page, animate);
                }
            }
            finally
            {
                if (fromViewModel != null)
                {
                    fromViewModel.IsNavigationInProgress = false;
                }
            }
        }

        public async Task PopPageAsync(bool isPopModal = false, bool animate = true)
        {
            var navigation = Navigation;
            // The modal and normal stacks are separate. The page the navigation returns is the one
            // whose view model gets the removal calls.
            var page = isPopModal ? await navigation.PopModalAsync(animate) : await navigation.PopAsync(animate);
            await RemovedAsync(page);
        }

        public async Task PopToPageInStackAsync(Type targetPageType, bool isPopModal = false, bool animate = true)
        {
            var navigation = Navigation;
            var stack = isPopModal ? navigation.ModalStack : navigation.NavigationStack;
            // Nothing is popped when the target type is not on the stack; without this check the
            // loop below would never meet the target.
            if (!stack.Any(p => PageOf(p)?.GetType() == targetPageType))
            {
                return;
            }

            // Pages are popped one at a time so each one gets its RemovedAsync. PageOf looks
            // through NavigationPage wrappers, so a wrapped target still matches.
            while (PageOf(TopPage(navigation, isPopModal))?.GetType() != targetPageType)
            {
                await PopPageAsync(isPopModal, animate);
            }
        }

        public async Task PopToRootAsync(bool animate = true)
        {
            var navigation = Navigation;
            // The pages above the root are captured before popping, because afterwards the stack
            // no longer holds them. The root at index 0 gets no removal calls.
            var removed = navigation.NavigationStack.Skip(1).ToList();
            await navigation.PopToRootAsync(animate);
            foreach (var page in removed)
            {
                await RemovedAsync(page);
            }
        }

        /// <summary>
        /// Returns 0 when there is no navigation.
        /// </summary>
        public int GetNumberStack() => Navigation?.NavigationStack.Count ?? 0;

        public Task PushToWebViewAsync<T>(object param) where T : ContentPage => PushToPageAsync<T>(param);

        /// <summary>
        /// LastOrDefault is the top of the stack; it is null for an empty stack or when there is no
        /// navigation.
        /// </summary>
        private static Page TopPage(INavigation navigation, bool modal)
            => modal ? navigation?.ModalStack.LastOrDefault() : navigation?.NavigationStack.LastOrDefault();

        // A shell's stack holds its tab's root page as null.
        private static Page PageOf(Page page) => page is NavigationPage navigationPage ? navigationPage.RootPage
            : page ?? (Shell.Current?.CurrentItem?.CurrentItem?.CurrentItem as IShellContentController)?.Page;

        /// <summary>
        /// Only BaseViewModel contexts are notified, first as removed and then as destroyed; other
        /// pages are popped silently.
        /// </summary>
        private static async Task RemovedAsync(Page page)
        {
            if (PageOf(page)?.BindingContext is BaseViewModel viewModel)
            {
                await viewModel.ViewIsRemovedAsync();
                await viewModel.ViewIsDestroyedAsync();
            }
        }
    }
}
