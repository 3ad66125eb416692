/*
 * Drives a list of selectable services whose BindingContext is an
 * ObservableCollection<ModelSelector>, exposed as ListService. SkiaSharp paint handlers draw the
 * radio buttons: an unchecked state as a white disc with a silver outline, and a checked state as
 * a smaller filled dot. The dot is black when the canvas view is enabled and uses the theme's
 * DisableText colour when it is disabled. An IsEnabled change triggers a repaint so that colour
 * follows the state. Taps are forwarded to the current ServiceBookingViewModel's
 * CheckServicesCommand.
 */
using CommunityToolkit.Maui.Core.Extensions;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using CyneTec.ViewModels;
using CyneTec.Views.Themes;

namespace CyneTec.Views.Controls.ServiceBookings
{
    public partial class ServiceView : ContentView
    {
        private ObservableCollection<ModelSelector> _listService;
        public ObservableCollection<ModelSelector> ListService
        {
            get
            {
                return _listService;
            }
            private set
            {
                // Skips the notification when the same collection is assigned again.
                if (Equals(_listService, value))
                    return;

                _listService = value;
                OnPropertyChanged(nameof(ListService));
            }
        }
        public ServiceView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other BindingContext type yields null, which clears ListService.
            ListService = BindingContext as ObservableCollection<ModelSelector>;
        }

        private void OnDrawCircleRadioButton(object sender, SKPaintSurfaceEventArgs args)
        {
            SKCanvas canvas = args.Surface.Canvas;
            // Clears the surface first so earlier frames do not show through the new drawing.
            canvas.Clear();

            using (var paintBackground = new SKPaint())
            {
                paintBackground.IsAntialias = true;
                paintBackground.Style = SKPaintStyle.Fill;
                paintBackground.Color = Colors.White.ToSKColor();

                // Centre is half the width and height, and the radius is half the height. For
                // example, a 40x40 surface gives centre (20,20) and radius 20, filling the height.
                canvas.DrawCircle(args.Info.Width / 2, args.Info.Height / 2, args.Info.Height / 2, paintBackground);
            }

            using (var paintBorder = new SKPaint())
            {
                paintBorder.IsAntialias = true;
                paintBorder.Style = SKPaintStyle.Stroke;
                paintBorder.Color = Colors.Silver.ToSKColor();
                paintBorder.StrokeWidth = 1;

                canvas.DrawCircle(args.Info.Width / 2, args.Info.Height / 2, args.Info.Height / 2, paintBorder);
            }
        }

        private void OnDrawCircleRadioButtonChecked(object sender, SKPaintSurfaceEventArgs args)
        {
            SKCanvas canvas = args.Surface.Canvas;
            canvas.Clear();

            using (var paintBorder = new SKPaint())
            {
                paintBorder.IsAntialias = true;
                paintBorder.Style = SKPaintStyle.Fill;
                paintBorder.Color = (sender as SKCanvasView).IsEnabled ?
                    Colors.Black.ToSKColor() : ThemeUtil.GetResourceColorByKey("DisableText").ToSKColor();

                // Height is an int and 3.75 a double, so the division is fractional. For example,
                // height 30 gives a radius of 8, about a quarter of the outer circle's diameter.
                canvas.DrawCircle(args.Info.Width / 2, args.Info.Height / 2, (float)(args.Info.Height / 3.75), paintBorder);
            }
        }

        private void TapGestureRecognizerItemMenu_Tapped(object sender, TappedEventArgs e)
        {
            var viewModel = App.CurrentViewModel;
            if (viewModel is not null)
            {
                if (viewModel is ServiceBookingViewModel _viewModel)
                {
                    // If any service item is disabled, the whole tap is ignored and the command is
                    // not run.
                    foreach (var item in _viewModel.ListServices)
                    {
                        if (!item.IsEnableItem)
                            return;
                    }

                    // e.Parameter is the gesture recognizer's CommandParameter, normally the
                    // tapped service.
                    _viewModel.CheckServicesCommand.Execute(e.Parameter);
                }
            }
        }

        private void SelectedCirclePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The checked dot's colour depends on IsEnabled, so the surface is invalidated to
            // rerun the paint handler with the new state.
            if (e.PropertyName == nameof(SKCanvasView.IsEnabled))
            {
                (sender as SKCanvasView)?.InvalidateSurface();
            }
        }
    }
}
