/*
 * Shows a popup bound to the given view model and hands SkiaSharp canvas drawing to it.
 */
using Mopups.Services;
using SkiaSharp.Views.Maui;
using CyneTec.Helpers;
using CyneTec.ViewModels;

namespace CyneTec.Views.Popups;

public partial class OCRSubmitConfirmationPopup : Mopups.Pages.PopupPage
{
	public OCRSubmitConfirmationPopup(OCRSubmitConfirmationViewModel vm)
	{
		InitializeComponent();
		this.BindingContext = vm;
    }

    private void SKCanvasView_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
    {
        if (e == null)
            return;

        // If the binding context is not that view model type, the repaint draws nothing.
        if (this.BindingContext is OCRSubmitConfirmationViewModel vm)
            vm.PaintSurfaceOCRResultCommand.Execute(e.Surface);
	}
}
