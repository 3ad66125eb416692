using CyneTec.Models;

namespace CyneTec.Navigation
{
    public interface INavigationService
    {
        /// <summary>
        /// Modal and non-modal pages are on separate stacks, so pop with the same modal flag you
        /// pushed with. navigationPage shows the page modally inside a navigation page of its own.
        /// </summary>
        Task PushToPageAsync<T>(object param = null, bool isPushModal = false, bool animate = true, bool navigationPage = false)
              where T : ContentPage;

        Task PopPageAsync(bool isPopModal = false, bool animate = true);

        /// <summary>
        /// Takes a Type rather than a generic argument, so the target page can be chosen at run
        /// time.
        /// </summary>
        Task PopToPageInStackAsync(Type targetPageType, bool isPopModal = false, bool animate = true);

        Task PopToRootAsync(bool animate = true);
        int GetNumberStack();

        Task PushToWebViewAsync<T>(object param) where T : ContentPage;
    }
}
