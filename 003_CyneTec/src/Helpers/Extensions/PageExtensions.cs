using CyneTec.ViewModels;

namespace CyneTec.Helpers.Extensions;

public static class PageExtensions
{
    /// <summary>
    /// The page the user sees: the top modal page if there is one, otherwise the shown page of a
    /// shell, navigation, tabbed or flyout page, followed down to a plain page.
    /// </summary>
    public static Page GetCurrentPage(this Page page) => Shown(page?.Navigation?.ModalStack.LastOrDefault() ?? page);

    // The pages inside a modal page share its modal stack, so the modal is looked up once, at the top.
    static Page Shown(Page page) => page switch
    {
        Shell shell => Shown(shell.CurrentPage) ?? shell,
        NavigationPage navigation => Shown(navigation.CurrentPage) ?? navigation,
        FlyoutPage flyout => Shown(flyout.Detail) ?? flyout,
        TabbedPage tabbed => Shown(tabbed.CurrentPage) ?? tabbed,
        _ => page
    };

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
