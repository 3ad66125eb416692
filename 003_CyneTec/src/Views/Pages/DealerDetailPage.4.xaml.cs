using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class DealerDetailPage : BasePage
{
    /// <summary>
    /// InitializeComponent builds the XAML tree; named elements stay null until it has run.
    /// </summary>
    public DealerDetailPage()
    {
        InitializeComponent();
    }
}
