// Stands in for SkiaSharp.Views.Maui: a view that paints itself on a SkiaSharp surface of its size.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Hosting;

namespace SkiaSharp.Views.Maui
{
	public class SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info) : EventArgs
	{
		public SKSurface Surface { get; } = surface;

		public SKImageInfo Info { get; } = info;
	}

	public static class Extensions
	{
		public static SKColor ToSKColor(this Color color) =>
			new((byte)(color.Red * 255), (byte)(color.Green * 255), (byte)(color.Blue * 255), (byte)(color.Alpha * 255));
	}
}

namespace SkiaSharp.Views.Maui.Controls
{
	public class SKCanvasView : View
	{
		public static readonly BindableProperty EnableTouchEventsProperty = BindableProperty.Create(nameof(EnableTouchEvents), typeof(bool), typeof(SKCanvasView), false);

		public SKCanvasView() => SizeChanged += (_, _) => InvalidateSurface();

		public bool EnableTouchEvents
		{
			get => (bool)GetValue(EnableTouchEventsProperty);
			set => SetValue(EnableTouchEventsProperty, value);
		}

		public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

		/// <summary>Paints the view again, on a fresh surface of its current size.</summary>
		public void InvalidateSurface()
		{
			var info = new SKImageInfo((int)Math.Ceiling(Width), (int)Math.Ceiling(Height));
			if (info.Width <= 0 || info.Height <= 0)
				return;
			using var surface = SKSurface.Create(info);
			OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
			surface.Canvas.Flush();
		}

		protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);
	}
}

namespace SkiaSharp.Views.Maui.Controls.Hosting
{
	public static class AppHostBuilderExtensions
	{
		// SKCanvasView paints through SkiaSharp itself here, so there is no handler to register.
		public static MauiAppBuilder UseSkiaSharp(this MauiAppBuilder builder) => builder;
	}
}
