/*
 * Builds the help page and loads its layout declared in XAML.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Maui.Core;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using static Microsoft.Maui.ApplicationModel.Permissions;

namespace CyneTec.Views.Pages;

public partial class HelpPage : BasePage
{
    public HelpPage()
    {
        // Controls declared in XAML exist only after this call returns.
        InitializeComponent();        
    }
}
