/*
 * Code-behind for a Border control whose content and bindings are defined in its XAML markup.
 */
using CyneTec.ViewModels;

namespace CyneTec.Views.Controls.ServiceBookings;

[System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1515:Consider making public types internal", Justification = "Required for MAUI compiled bindings")]
public partial class MotorcycleView : Border
{
	public MotorcycleView()
	{
		// Builds the XAML-declared children; without this call the border renders empty.
		InitializeComponent();
	}
}
