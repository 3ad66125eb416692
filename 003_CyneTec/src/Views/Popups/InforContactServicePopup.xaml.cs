/*
 * Popup page that binds its XAML to a view model passed in by the caller.
 */
using Mopups.Pages;
using CyneTec.ViewModels;

namespace CyneTec.Views.Popups;

public partial class InforContactServicePopup : PopupPage
{
    public InforContactServicePopup(InforContactServicePopupViewModel vm)
    {
        // Assigned first so the bindings can use the view model while the XAML loads.
        BindingContext = vm;
        InitializeComponent();
    }
}
