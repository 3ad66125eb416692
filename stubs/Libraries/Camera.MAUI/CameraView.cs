// Stands in for Camera.MAUI (+ Camera.MAUI.ZXing): a camera preview that reads barcodes in the frames the device gives it.
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SkiaSharp;
using Result = global::ZXing.Result;

namespace Camera.MAUI
{
	public enum FlashMode
	{
		Disabled,
		Enabled,
		Auto,
	}

	public enum CameraResult
	{
		Success,
		AccessError,
		NoCameraSelected,
	}

	public class CameraInfo
	{
		public string Name { get; set; }

		public string DeviceId { get; set; }

		public List<Size> AvailableResolutions { get; set; } = [];
	}

	public class MicrophoneInfo
	{
		public string Name { get; set; }

		public string DeviceId { get; set; }
	}

	/// <summary>Reads barcodes in an RGBA picture.</summary>
	public interface IBarcodeDecoder
	{
		Result[] Decode(byte[] rgba, int width, int height);
	}

	public class BarcodeEventArgs(Result[] result) : EventArgs
	{
		public Result[] Result { get; } = result;
	}

	public delegate void BarcodeResultHandler(object sender, BarcodeEventArgs args);

	/// <summary>
	/// The camera preview. The device lists its cameras in Cameras and hands frames to ProcessFrameAsync;
	/// while the preview runs and detection is on, the barcodes found are reported by BarcodeDetected.
	/// </summary>
	public class CameraView : View
	{
		public static readonly BindableProperty CameraProperty = BindableProperty.Create(nameof(Camera), typeof(CameraInfo), typeof(CameraView));
		public static readonly BindableProperty CamerasProperty = BindableProperty.Create(nameof(Cameras), typeof(ObservableCollection<CameraInfo>), typeof(CameraView), defaultValueCreator: _ => new ObservableCollection<CameraInfo>(),
			propertyChanged: (bindable, _, _) => ((CameraView)bindable).OnCamerasChanged());
		public static readonly BindableProperty MicrophoneProperty = BindableProperty.Create(nameof(Microphone), typeof(MicrophoneInfo), typeof(CameraView));
		public static readonly BindableProperty MicrophonesProperty = BindableProperty.Create(nameof(Microphones), typeof(ObservableCollection<MicrophoneInfo>), typeof(CameraView), defaultValueCreator: _ => new ObservableCollection<MicrophoneInfo>());
		public static readonly BindableProperty FlashModeProperty = BindableProperty.Create(nameof(FlashMode), typeof(FlashMode), typeof(CameraView), FlashMode.Disabled);
		public static readonly BindableProperty TorchEnabledProperty = BindableProperty.Create(nameof(TorchEnabled), typeof(bool), typeof(CameraView), false);
		public static readonly BindableProperty BarCodeDecoderProperty = BindableProperty.Create(nameof(BarCodeDecoder), typeof(IBarcodeDecoder), typeof(CameraView));
		public static readonly BindableProperty BarCodeDetectionEnabledProperty = BindableProperty.Create(nameof(BarCodeDetectionEnabled), typeof(bool), typeof(CameraView), false);
		public static readonly BindableProperty BarCodeDetectionFrameRateProperty = BindableProperty.Create(nameof(BarCodeDetectionFrameRate), typeof(int), typeof(CameraView), 10);
		public static readonly BindableProperty BarCodeDetectionMaxThreadsProperty = BindableProperty.Create(nameof(BarCodeDetectionMaxThreads), typeof(int), typeof(CameraView), 1);
		public static readonly BindableProperty BarCodeResultsProperty = BindableProperty.Create(nameof(BarCodeResults), typeof(Result[]), typeof(CameraView), null, BindingMode.OneWayToSource);
		public static readonly BindableProperty ControlBarcodeResultDuplicateProperty = BindableProperty.Create(nameof(ControlBarcodeResultDuplicate), typeof(bool), typeof(CameraView), false);
		public static readonly BindableProperty AutoStartPreviewProperty = BindableProperty.Create(nameof(AutoStartPreview), typeof(bool), typeof(CameraView), false);
		public static readonly BindableProperty TakeAutoSnapShotProperty = BindableProperty.Create(nameof(TakeAutoSnapShot), typeof(bool), typeof(CameraView), false);
		public static readonly BindableProperty AutoSnapShotAsImageSourceProperty = BindableProperty.Create(nameof(AutoSnapShotAsImageSource), typeof(bool), typeof(CameraView), false);

		bool running;
		string lastBarcode;
		DateTime lastFrame;

		public CameraInfo Camera { get => (CameraInfo)GetValue(CameraProperty); set => SetValue(CameraProperty, value); }

		public ObservableCollection<CameraInfo> Cameras { get => (ObservableCollection<CameraInfo>)GetValue(CamerasProperty); set => SetValue(CamerasProperty, value); }

		public MicrophoneInfo Microphone { get => (MicrophoneInfo)GetValue(MicrophoneProperty); set => SetValue(MicrophoneProperty, value); }

		public ObservableCollection<MicrophoneInfo> Microphones { get => (ObservableCollection<MicrophoneInfo>)GetValue(MicrophonesProperty); set => SetValue(MicrophonesProperty, value); }

		public int NumCamerasDetected => Cameras?.Count ?? 0;

		public int NumMicrophonesDetected => Microphones?.Count ?? 0;

		/// <summary>
		/// FlashMode and TorchEnabled are only stored in this stub, whereas Camera.MAUI applies
		/// them to the device's flash and torch.
		/// </summary>
		public FlashMode FlashMode { get => (FlashMode)GetValue(FlashModeProperty); set => SetValue(FlashModeProperty, value); }

		public bool TorchEnabled { get => (bool)GetValue(TorchEnabledProperty); set => SetValue(TorchEnabledProperty, value); }

		public IBarcodeDecoder BarCodeDecoder { get => (IBarcodeDecoder)GetValue(BarCodeDecoderProperty); set => SetValue(BarCodeDecoderProperty, value); }

		public bool BarCodeDetectionEnabled { get => (bool)GetValue(BarCodeDetectionEnabledProperty); set => SetValue(BarCodeDetectionEnabledProperty, value); }

		/// <summary>Frames handed to ProcessFrameAsync are read at most this many times a second.</summary>
		public int BarCodeDetectionFrameRate { get => (int)GetValue(BarCodeDetectionFrameRateProperty); set => SetValue(BarCodeDetectionFrameRateProperty, value); }

		/// <summary>
		/// Only stored here, since frames are decoded one at a time on the thread that calls
		/// ProcessFrameAsync; Camera.MAUI uses this value to cap how many frames it decodes at
		/// once.
		/// </summary>
		public int BarCodeDetectionMaxThreads { get => (int)GetValue(BarCodeDetectionMaxThreadsProperty); set => SetValue(BarCodeDetectionMaxThreadsProperty, value); }

		public Result[] BarCodeResults { get => (Result[])GetValue(BarCodeResultsProperty); set => SetValue(BarCodeResultsProperty, value); }

		/// <summary>A barcode read again in the next frames is reported once.</summary>
		public bool ControlBarcodeResultDuplicate { get => (bool)GetValue(ControlBarcodeResultDuplicateProperty); set => SetValue(ControlBarcodeResultDuplicateProperty, value); }

		/// <summary>
		/// Only stored in this stub, whereas Camera.MAUI starts the preview by itself when this is
		/// true and a camera is set.
		/// </summary>
		public bool AutoStartPreview { get => (bool)GetValue(AutoStartPreviewProperty); set => SetValue(AutoStartPreviewProperty, value); }

		/// <summary>
		/// Neither snapshot setting does anything in this stub, whereas Camera.MAUI takes pictures
		/// at intervals when TakeAutoSnapShot is on.
		/// </summary>
		public bool TakeAutoSnapShot { get => (bool)GetValue(TakeAutoSnapShotProperty); set => SetValue(TakeAutoSnapShotProperty, value); }

		public bool AutoSnapShotAsImageSource { get => (bool)GetValue(AutoSnapShotAsImageSourceProperty); set => SetValue(AutoSnapShotAsImageSourceProperty, value); }

		public event BarcodeResultHandler BarcodeDetected;

		public event EventHandler CamerasLoaded;

		/// <summary>
		/// The resolution is ignored and only the running flag that ProcessFrameAsync checks is
		/// set, whereas Camera.MAUI opens the selected camera at the requested resolution.
		/// </summary>
		public Task<CameraResult> StartCameraAsync(Size resolution = default)
		{
			if (Camera is null)
				return Task.FromResult(CameraResult.NoCameraSelected);
			running = true;
			return Task.FromResult(CameraResult.Success);
		}

		public Task<CameraResult> StopCameraAsync()
		{
			running = false;
			lastBarcode = null;
			return Task.FromResult(CameraResult.Success);
		}

		/// <summary>One frame of the running camera (an encoded picture).</summary>
		public Task ProcessFrameAsync(byte[] encodedImage)
		{
			var now = DateTime.UtcNow;
			if (!running || !BarCodeDetectionEnabled || BarCodeDecoder is null || now - lastFrame < TimeSpan.FromSeconds(1.0 / Math.Max(1, BarCodeDetectionFrameRate)))
				return Task.CompletedTask;
			lastFrame = now;
			using var bitmap = SKBitmap.Decode(encodedImage).Copy(SKColorType.Rgba8888);
			var results = BarCodeDecoder.Decode(bitmap.Bytes, bitmap.Width, bitmap.Height);
			if (results is not { Length: > 0 })
				return Task.CompletedTask;
			var text = string.Join("\n", results.Select(result => result.Text));
			if (ControlBarcodeResultDuplicate && text == lastBarcode)
				return Task.CompletedTask;
			lastBarcode = text;
			return Dispatcher.DispatchAsync(() =>
			{
				BarCodeResults = results;
				BarcodeDetected?.Invoke(this, new BarcodeEventArgs(results));
			});
		}

		void OnCamerasChanged()
		{
			OnPropertyChanged(nameof(NumCamerasDetected));
			CamerasLoaded?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace Camera.MAUI.ZXing
{
	using global::ZXing;
	using global::ZXing.Common;

	public class ZXingBarcodeDecoder : Camera.MAUI.IBarcodeDecoder
	{
		public DecodingOptions Options { get; set; } = new() { TryHarder = true };

		public Result[] Decode(byte[] rgba, int width, int height) =>
			new BarcodeReaderGeneric { Options = Options }.DecodeMultiple(new RGBLuminanceSource(rgba, width, height, RGBLuminanceSource.BitmapFormat.RGBA32));
	}
}

namespace Camera.MAUI.ZXingHelper
{
	static class NamespaceMarker { }
}
