// Stands in for FFImageLoading.Maui's CachedImage: shows an image, downloaded once and kept, with loading and error placeholders.
using System.ComponentModel;
using System.Globalization;
using FFImageLoading.Cache;
using FFImageLoading.Work;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace FFImageLoading.Maui
{
	public class CachedImage : ContentView
	{
		public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(CachedImage),
			propertyChanged: (bindable, _, _) => ((CachedImage)bindable).Show());

		public static readonly BindableProperty AspectProperty = BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(CachedImage), Aspect.AspectFit);

		public static readonly BindableProperty LoadingPlaceholderProperty = BindableProperty.Create(nameof(LoadingPlaceholder), typeof(ImageSource), typeof(CachedImage));

		public static readonly BindableProperty ErrorPlaceholderProperty = BindableProperty.Create(nameof(ErrorPlaceholder), typeof(ImageSource), typeof(CachedImage));

		/// <summary>
		/// DownsampleToViewSize and LoadingPriority are stored but never read in this stub, so
		/// images are not scaled down to the view or ordered by priority. FFImageLoading uses these
		/// settings to decode at the view's size and to order its queued loads.
		/// </summary>
		public static readonly BindableProperty DownsampleToViewSizeProperty = BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

		public static readonly BindableProperty CacheTypeProperty = BindableProperty.Create(nameof(CacheType), typeof(CacheType?), typeof(CachedImage));

		public static readonly BindableProperty LoadingPriorityProperty = BindableProperty.Create(nameof(LoadingPriority), typeof(LoadingPriority), typeof(CachedImage), LoadingPriority.Normal);

		public static readonly BindableProperty LoadingDelayProperty = BindableProperty.Create(nameof(LoadingDelay), typeof(int?), typeof(CachedImage));

		readonly Image image = new();
		int loads;

		public CachedImage()
		{
			image.SetBinding(Image.AspectProperty, new Binding(nameof(Aspect), source: this));
			Content = image;
		}

		[TypeConverter(typeof(ImageSourceConverter))]
		public ImageSource Source
		{
			get => (ImageSource)GetValue(SourceProperty);
			set => SetValue(SourceProperty, value);
		}

		public Aspect Aspect
		{
			get => (Aspect)GetValue(AspectProperty);
			set => SetValue(AspectProperty, value);
		}

		[TypeConverter(typeof(ImageSourceConverter))]
		public ImageSource LoadingPlaceholder
		{
			get => (ImageSource)GetValue(LoadingPlaceholderProperty);
			set => SetValue(LoadingPlaceholderProperty, value);
		}

		[TypeConverter(typeof(ImageSourceConverter))]
		public ImageSource ErrorPlaceholder
		{
			get => (ImageSource)GetValue(ErrorPlaceholderProperty);
			set => SetValue(ErrorPlaceholderProperty, value);
		}

		/// <summary>Decode at the view's size rather than the picture's (a rendering hint).</summary>
		public bool DownsampleToViewSize
		{
			get => (bool)GetValue(DownsampleToViewSizeProperty);
			set => SetValue(DownsampleToViewSizeProperty, value);
		}

		public CacheType? CacheType
		{
			get => (CacheType?)GetValue(CacheTypeProperty);
			set => SetValue(CacheTypeProperty, value);
		}

		public LoadingPriority LoadingPriority
		{
			get => (LoadingPriority)GetValue(LoadingPriorityProperty);
			set => SetValue(LoadingPriorityProperty, value);
		}

		/// <summary>Milliseconds to wait before loading.</summary>
		public int? LoadingDelay
		{
			get => (int?)GetValue(LoadingDelayProperty);
			set => SetValue(LoadingDelayProperty, value);
		}

		async void Show()
		{
			var load = ++loads;
			var source = Source;
			if (source is not UriImageSource remote)
			{
				image.Source = source ?? ErrorPlaceholder;
				return;
			}

			image.Source = LoadingPlaceholder;
			if (LoadingDelay is > 0)
				await Task.Delay(LoadingDelay.Value);
			ImageSource shown;
			try
			{
				var bytes = await ImageService.Instance.LoadAsync(remote.Uri, CacheType ?? Cache.CacheType.All);
				shown = ImageSource.FromStream(() => new MemoryStream(bytes));
			}
			catch (Exception)
			{
				// Any failure to load shows the error placeholder.
				shown = ErrorPlaceholder;
			}
			// A newer source replaces this one.
			if (load == loads)
				image.Source = shown;
		}
	}

	/// <summary>Reads an image source from text: an http(s) address or a file name.</summary>
	public class ImageSourceConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
			value is not string text || string.IsNullOrWhiteSpace(text) ? null
			: Uri.TryCreate(text, UriKind.Absolute, out var uri) && uri.Scheme is "http" or "https" ? ImageSource.FromUri(uri)
			: ImageSource.FromFile(text);
	}

	public static class MauiAppBuilderExtensions
	{
		// CachedImage is drawn by MAUI's own image here, so there is no handler to register.
		public static MauiAppBuilder UseFFImageLoading(this MauiAppBuilder builder) => builder;
	}
}

namespace FFImageLoading
{
	using FFImageLoading.Cache;

	/// <summary>Downloads images and keeps them in memory.</summary>
	public class ImageService
	{
		readonly HttpClient http = new();
		readonly Dictionary<Uri, byte[]> memory = [];

		public static ImageService Instance { get; } = new();

		public void InvalidateMemoryCache()
		{
			lock (memory)
				memory.Clear();
		}

		internal async Task<byte[]> LoadAsync(Uri uri, CacheType cacheType)
		{
			// Any cache type other than None keeps the bytes in this process's memory, so Disk
			// behaves like Memory and nothing outlasts the app. FFImageLoading also has a disk
			// cache that persists between runs.
			var cached = cacheType != CacheType.None;
			lock (memory)
			{
				if (cached && memory.TryGetValue(uri, out var bytes))
					return bytes;
			}
			var downloaded = await http.GetByteArrayAsync(uri);
			if (cached)
			{
				lock (memory)
					memory[uri] = downloaded;
			}
			return downloaded;
		}
	}
}

namespace FFImageLoading.Cache
{
	public enum CacheType
	{
		Memory,
		Disk,
		All,
		None,
	}
}

namespace FFImageLoading.Work
{
	public enum LoadingPriority
	{
		Lowest = -6,
		Low = -3,
		Normal = 0,
		High = 3,
		Highest = 6,
	}
}

namespace FFImageLoading.Helpers
{
	static class NamespaceMarker { }
}

namespace FFImageLoading.Resources
{
	static class NamespaceMarker { }
}
