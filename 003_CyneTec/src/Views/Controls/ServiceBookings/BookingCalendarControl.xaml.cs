/*
 * Code-behind for a Sharpnado collection view whose content comes from its paired XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using Sharpnado.CollectionView;

namespace CyneTec.Views.Controls.ServiceBookings;

public partial class BookingCalendarControl : Sharpnado.CollectionView.CollectionView
{
	public BookingCalendarControl()
	{
		// Builds the elements declared in the XAML; without this call they are never created.
		InitializeComponent();
	}
}
