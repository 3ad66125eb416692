using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Mvvm.Input;
using CyneTec.ViewModels;
using Microsoft.Maui.Controls.Xaml;

namespace CyneTec.Views.Controls.BikeDetails;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MenuView
{
    public MenuView()
    {
        // Loads the build-time compiled XAML; named elements are null until this call returns.
        InitializeComponent();
    }
}
