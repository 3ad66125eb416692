/*
 * Scan options popup bound to its view model; its border is sized to 80 percent of the device
 * width.
 */
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;

namespace CyneTec.Views.Popups;

public partial class ScanOptionsPopup : CustomCommunityPopup
{
    public ScanOptionsPopup(ScanOptionsPopupViewModel vm)
    {
        BindingContext = vm;
        InitializeComponent();
        borderScanOptions.WidthRequest = Constant.WidthOfDevice * 0.8;
    }
}
