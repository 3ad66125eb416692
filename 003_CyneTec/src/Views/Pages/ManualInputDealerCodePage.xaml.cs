/*
 * Page that flags itself as an input page, binds to the view model it is given, and passes itself
 * to a helper whenever it appears.
 */
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages
{
    public partial class ManualInputDealerCodePage : BasePages.BasePage
    {
        public ManualInputDealerCodePage(ManualInputDealerCodeViewModel vm)
        {
            PageAttachedProperties.SetHasInputPage(this, true);
            // The binding context is set before InitializeComponent, so bindings created from the
            // markup already see the view model.
            BindingContext = vm;
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Helpers.BelbeRixHelper.Treasure(this);
        }
    }
}
