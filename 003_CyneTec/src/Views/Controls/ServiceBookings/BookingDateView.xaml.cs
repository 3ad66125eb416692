/*
 * A booking-date content view whose only code builds its layout from the paired XAML markup when
 * constructed.
 */
using CommunityToolkit.Maui.Views;
using CyneTec.Views.Popups;

namespace CyneTec.Views.Controls.ServiceBookings;

#region BookingDateView
public partial class BookingDateView : ContentView
{
    #region ConstructorsOverridesAndEventHandlers
    public BookingDateView()
	{
		// Must run before any XAML-named element is used, since those fields are set here.
		InitializeComponent();
    }
    #endregion ConstructorsOverridesAndEventHandlers
}
#endregion BookingDateView
