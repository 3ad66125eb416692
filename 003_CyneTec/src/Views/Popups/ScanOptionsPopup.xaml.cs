using CommunityToolkit.Maui.Views;
using CyneTec.ViewModels;

namespace CyneTec.Views.Popups;

public partial class ScanOptionsPopup : Popup
{
    public ScanOptionsPopup(ScanOptionsPopupViewModel vm)
    {
        BindingContext = vm;
        InitializeComponent();
    }
}
