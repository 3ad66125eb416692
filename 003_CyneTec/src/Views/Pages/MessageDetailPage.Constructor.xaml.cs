/*
 * Constructs the page, loading its XAML-defined content.
 */
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class MessageDetailPage : KeyboardStateHandleBasePage
{
    public MessageDetailPage()
    {
        // Named XAML elements stay null until this call returns.
        InitializeComponent();
    }
}
