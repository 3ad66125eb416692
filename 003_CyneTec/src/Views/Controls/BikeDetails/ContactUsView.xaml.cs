/*
 * Code-behind for a XAML-compiled contact view whose constructor only loads its markup.
 */
using CommunityToolkit.Maui.Extensions;
using CyneTec.ViewModels;
using Microsoft.Maui.Controls.Xaml;

namespace CyneTec.Views.Controls.BikeDetails;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ContactUsView
{
    public ContactUsView()
	{
		InitializeComponent();
	}
}
