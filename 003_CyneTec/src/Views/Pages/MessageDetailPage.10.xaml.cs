using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class MessageDetailPage : KeyboardStateHandleBasePage
{
    /// <summary>
    /// Page for one message; base type KeyboardStateHandleBasePage supplies keyboard-state
    /// handling.
    /// </summary>
    public MessageDetailPage()
    {
        // Must run first so XAML-defined elements exist before use.
        InitializeComponent();
    }
}
