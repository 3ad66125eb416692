using Maui.GoogleMaps;
using Microsoft.Maui.Controls.Shapes;
using Mopups.Pages;
using Mopups.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Controls.ServiceBookings;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ServiceBookingPage : KeyboardStateHandleBasePage
{
	public ServiceBookingViewModel ServiceBookingViewModel { get; set; }
}
