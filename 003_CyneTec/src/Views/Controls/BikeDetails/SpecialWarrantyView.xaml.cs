/*
 * Code-behind for a XAML-defined view that only loads its markup.
 */
namespace CyneTec.Views.Controls.BikeDetails;

public partial class SpecialWarrantyView : ContentView
{
	public SpecialWarrantyView()
	{
		InitializeComponent();
	}
}
