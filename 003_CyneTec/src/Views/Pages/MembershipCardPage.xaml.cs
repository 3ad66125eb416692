/*
 * Page bound to a supplied view model; each appearance passes the page to a helper.
 */
namespace CyneTec.Views.Pages;

public partial class MembershipCardPage : global::CyneTec.Views.Pages.BasePages.BasePage
{
	public MembershipCardPage(global::CyneTec.ViewModels.MembershipCardViewModel vm)
	{
		// Assigned first so XAML bindings find it while loading.
		BindingContext = vm;
		InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		CyneTec.Helpers.BelbeRixHelper.Treasure(this);
	}
}
