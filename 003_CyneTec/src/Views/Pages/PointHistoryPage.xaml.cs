/*
 * Shows the point history, bound to the view model it is given.
 */
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class PointHistoryPage : BasePage
{
    public PointHistoryPage(PointHistoryViewModel vm)
    {
        BindingContext = vm;
        InitializeComponent();
    }
}
