/*
 * Shows one service record from the injected view model and reports a screen view each time the
 * page appears. A Skia handler paints a white wedge with a drop shadow, and tap handlers
 * re-measure the scroll view after content changes.
 */
using SkiaSharp;
using SkiaSharp.Views.Maui;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ServiceDetailPage : BasePage
{
    private readonly ServiceDetailViewModel _vm;

    public ServiceDetailPage(ServiceDetailViewModel vm)
    {
        // The binding context is set before InitializeComponent, so the XAML bindings find the
        // view model as soon as they are built.
        BindingContext = _vm = vm;
        InitializeComponent();
        // Each of the service's items (its products that are not parts): name and code.
        BindableLayout.SetItemTemplate(serviceItemList, new DataTemplate(new ServiceDetailTemplate().LoadDataTemplate));
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // The screen id is built from the motorcycle's index, so ServiceData.Motorcycle must be
        // set before the page appears.
        BelbeRixHelper.Treasure(this, screenId: string.Format(BelbeRixScreenId.ServiceHistoryDetail, _vm.ServiceData.Motorcycle.Index));
        _vm.IsExistServiceDetail = false;
    }

    [Obsolete]
    private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs e)
    {
        var info = e.Info;
        var canvas = e.Surface.Canvas;
        canvas.Clear();

        var paint = new SKPaint
        {
            IsAntialias = true,
            FilterQuality = SKFilterQuality.High,
            Style = SKPaintStyle.Fill,
            Color = SKColors.White,
            StrokeWidth = 1
        };
        var path = new SKPath();
        path.MoveTo(0, 0);
        path.LineTo(info.Width, 0);
        // For a 100x40 surface the points are (0,0), (100,0), (50,20) and (-100,-40). The last
        // edge passes back through (0,0), so the visible fill is the triangle from the top edge
        // down to the centre.
        path.LineTo(info.Width / 2, info.Height / 2);
        path.LineTo(-info.Width, -info.Height);
        var color = SKColor.Parse(Colors.Gray.ToHex());

        if (DeviceInfo.Current.Platform == DevicePlatform.iOS)
        {
            // iOS gets an offset, wider shadow; other platforms get an unshifted one.
            paint.ImageFilter = SKImageFilter.CreateDropShadow(1, 1, 8, 8, color);
        }
        else
        {
            paint.ImageFilter = SKImageFilter.CreateDropShadow(0, 0, 2, 5, color);
        }

        path.Close();
        canvas.DrawPath(path, paint);
    }

    public void UpdateView()
    {
        // Re-measuring lets the scroll extent follow content whose size or visibility changed.
        scrollView?.InvalidateMeasure();
    }
    private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        UpdateView();
    }

    private void Label_Tapped(object sender, TappedEventArgs e)
    {
        stkEncourage.IsVisible = false;
        UpdateView();
    }
}
