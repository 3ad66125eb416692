/*
 * Code-behind for a content view; its constructor just loads the XAML layout.
 */
namespace CyneTec.Views.Controls;

public partial class ContactCenterInfoView : ContentView
{
	public ContactCenterInfoView()
	{
		InitializeComponent();
	}
}
