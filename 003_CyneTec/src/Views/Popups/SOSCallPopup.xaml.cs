/*
 * Shows a popup bound to the given view model, sizes its border and image from the device
 * dimensions, and closes itself through the popup navigation service on cancel.
 */
using CommunityToolkit.Maui.Views;
using FFImageLoading.Maui;
using CyneTec.Helpers;
using CyneTec.Navigation;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;

namespace CyneTec.Views.Popups;

public partial class SOSCallPopup : CustomCommunityPopup
{
    public SOSCallPopup(SOSCallViewModel vm)
    {
        // The binding context is set before the XAML loads, so bindings resolve against the view
        // model as they are created.
        BindingContext = vm;
        InitializeComponent();
        borderSOS.WidthRequest = Constant.WidthOfDevice * 0.8;
        // For example, a device height of 800 gives an image height of 160.
        ImgHeight = Constant.HeightOfDevice * 0.2;
    }

    private double _imgHeight;
    public double ImgHeight
    {
        get => _imgHeight;
        set
        {
            // Equal values raise no change notification.
            if (_imgHeight == value)
                return;

            _imgHeight = value;
            OnPropertyChanged();
        }
    }

    private void stackContent_SizeChanged(object sender, EventArgs e)
    {
        (sender as IView)?.InvalidateMeasure();

        // Fixes the requested height to the height the layout currently has.
        if (sender is StackLayout layout)
            layout.HeightRequest = layout.Height;
    }

    private void btnCancel_Clicked(object sender, EventArgs e)
    {
        btnCancel.BackgroundColor = Colors.Transparent;

        // The service is looked up on each click.
        var _navigationPopupService = ServiceHelper.GetService<INavigationCommunityPopupService>();
        _navigationPopupService.PopPopup();
    }
}
