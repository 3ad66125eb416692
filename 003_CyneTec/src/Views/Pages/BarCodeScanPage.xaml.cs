/*
 * Hosts a barcode camera page bound to its view model, suppressing back presses during navigation
 * and detaching the camera when its view unloads.
 */
using BarcodeScanning;
using Sharpnado.CollectionView.Droid.Helpers;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class BarCodeScanPage : BasePage, ICameraMauiPage
{
    private readonly BarCodeScanViewModel _vm;

    public BarCodeScanPage(BarCodeScanViewModel vm)
    {
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BelbeRixHelper.Treasure(this);
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true consumes the back press, so the page stays while the view model reports
        // navigation in progress.
        if (_vm.IsNavigationInProgress)
        {
            return true;
        }
        return base.OnBackButtonPressed();
    }

    void OnCameraViewUnloaded(object sender, EventArgs e)
    {
        if (sender is CameraView cameraView)
        {
            // Without a container view, only the detection command is cleared so no further scan
            // results reach the view model.
            if (cameraView.Handler?.ContainerView == null)
            {
                cameraView.OnDetectionFinishedCommand = null;
                return;
            }

            // The handler is disconnected only while the native Android view still exists and is
            // not disposed.
            if (cameraView.Handler?.PlatformView is Android.Views.View AndroidView && !JniExtensions.IsNullOrDisposed(AndroidView))
            {
                cameraView.Handler.DisconnectHandler();
            }
        }
    }
}
