/*
 * Popup bound to a consent view model that sends hardware back presses to its cancel command.
 */
using Mopups.Pages;
using CyneTec.ViewModels;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Views.Popups;

public partial class ConsentLogPopup : PopupPage
{
    public ConsentLogPopup(EncouragingLogConsentViewModel vm)
    {
        BindingContext = vm;

        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        this.GetViewModel<EncouragingLogConsentViewModel>().CancelCommand.Execute(null);

        // Returning true marks the back press as handled, so default back navigation is
        // suppressed.
        return true;
    }
}
