/*
 * Shows a popup for editing a nickname, with the given view model as its binding context. It
 * forwards back-button presses to that view model. Once the popup appears, it focuses the entry,
 * asks for the soft keyboard if it is hidden, and puts the cursor at the end of the text.
 */
namespace CyneTec.Views.Popups;

using global::CyneTec.Helpers.Extensions;
using global::CyneTec.ViewModels.Popups;
using global::CyneTec.Views.Controls;

using CommunityToolkit.Maui.Core.Platform;

public partial class EditNamePopup : CustomCommunityPopup
{
	public EditNamePopup(EditNameViewModel vm)
	{
        InitializeComponent();
        BindingContext = vm;
		// For a device width of 400 this requests 320.
		borderEditName.WidthRequest = Helpers.Constant.WidthOfDevice * 0.8;
    }

    private void CustomCommunityPopup_OnBackButton(object sender, EventArgs e)
    {
        this.GetViewModel<ViewModels.Popups.EditNameViewModel>().OnBackButtonPressed();
    }

    private async void CustomCommunityPopup_OnViewApearedAsync(object sender, EventArgs e)
    {
        await Task.Delay(100);
        nickName.Dispatcher.Dispatch(() => nickName.Focus());
        if (!nickName.IsSoftKeyboardShowing())
        {
            Helpers.ServiceHelper.GetService<Services.IDeviceService>().TryToShowKeyboardAsync(nickName);
        }
        // Null text puts the cursor at position 0.
        nickName.CursorPosition = nickName.Text?.Length ?? 0;
    }

    private void StackLayout_SizeChanged(object sender, EventArgs e)
    {
        if (sender is StackLayout stack && stack.Width > 0)
        {
            // Zero widths from early layout passes are skipped, so only a measured width gets
            // pinned.
            stack.WidthRequest = stack.Width;
        }
    }

    private void stackEditName_SizeChanged(object sender, EventArgs e)
    {
    }
}
