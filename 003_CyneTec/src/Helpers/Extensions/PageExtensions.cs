using CyneTec.ViewModels;

namespace CyneTec.Helpers.Extensions;

public static class PageExtensions
{
    /// <summary>
    /// The page the user sees: the top modal page if there is one, otherwise the shown page of a
    /// shell, navigation, tabbed or flyout page, followed down to a plain page.
    /// </summary>
    public static Page GetCurrentPage(this Page page)
    {
        var modal = page?.Navigation?.ModalStack.LastOrDefault();
        if (modal != null && modal != page)
        {
            return modal.GetCurrentPage();
        }

        return page switch
        {
            Shell shell => shell.CurrentPage?.GetCurrentPage() ?? shell,
            NavigationPage navigation => navigation.CurrentPage?.GetCurrentPage() ?? navigation,
            FlyoutPage flyout => flyout.Detail?.GetCurrentPage() ?? flyout,
            TabbedPage tabbed => tabbed.CurrentPage?.GetCurrentPage() ?? tabbed,
            _ => page
        };
    }

    /// <summary>
    /// The view model of the page that holds the element.
    /// </summary>
    public static BaseViewModel GetPageViewModel(this Element element)
    {
        while (element != null && element is not Page)
        {
            element = element.Parent;
        }

        return (element as Page)?.BindingContext as BaseViewModel;
    }

    /// <summary>
    /// Runs the action on the page and on its view model, each that is a T.
    /// </summary>
    public static void InvokeViewAndViewModelAction<T>(this Page page, Action<T> action) where T : class
    {
        if (page is T view)
        {
            action(view);
        }

        if (page.BindingContext is T viewModel)
        {
            action(viewModel);
        }
    }
}
