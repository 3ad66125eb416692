namespace CyneTec.Views.Controls.ServiceBookings;

public partial class MeetingSlotControl : Grid
{
    private CyneTec.ViewModels.BookingCalendarPopupViewModel? _parentVM;
    public MeetingSlotControl()
	{
		InitializeComponent();
	}

    void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
	{
		var meetingSlot = (BindingContext as CyneTec.ViewModels.MeetingSlot);
        if (meetingSlot == null)
            return;

		// Unavailable slots take no action.
		if(meetingSlot.Status == CyneTec.ViewModels.BookingStatus.Unavailable)
            return;

		if(_parentVM == null)
        {
            // The popup view model is found once, from the topmost open popup, then cached; a tap
            // made while another popup is on top finds nothing and runs no command.
            if (Mopups.Services.MopupService.Instance.PopupStack?.LastOrDefault()?.BindingContext is CyneTec.ViewModels.BookingCalendarPopupViewModel vm)
                _parentVM = vm;
        }

		if (_parentVM != null && _parentVM.MeetingSlotTappedCommand != null)
			_parentVM.MeetingSlotTappedCommand.Execute(meetingSlot);
	}
}
