// Stands in for BarcodeScanning.Native.Maui: a camera preview that reports the barcodes in each frame it is given.
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using SkiaSharp;
using ZXing;
using ZXing.Common;

namespace BarcodeScanning;

[Flags]
public enum BarcodeFormats
{
	None = 0,
	Code128 = 1,
	Code39 = 2,
	Code93 = 4,
	CodaBar = 8,
	DataMatrix = 16,
	Ean13 = 32,
	Ean8 = 64,
	ITF = 128,
	QRCode = 256,
	Upca = 512,
	Upce = 1024,
	Pdf417 = 2048,
	Aztec = 4096,
	All = 8191,
}

public record BarcodeResult(BarcodeFormats BarcodeFormat, string DisplayValue, string RawValue);

/// <summary>
/// The camera preview. Its frames come from the device's camera (the device stand-in hands them to
/// ProcessFrameAsync); while the camera is on, the barcodes found in a frame are handed to OnDetectionFinishedCommand.
/// </summary>
public class CameraView : View
{
	static readonly Dictionary<BarcodeFormats, BarcodeFormat> zxingFormats = new()
	{
		[BarcodeFormats.Code128] = BarcodeFormat.CODE_128,
		[BarcodeFormats.Code39] = BarcodeFormat.CODE_39,
		[BarcodeFormats.Code93] = BarcodeFormat.CODE_93,
		[BarcodeFormats.CodaBar] = BarcodeFormat.CODABAR,
		[BarcodeFormats.DataMatrix] = BarcodeFormat.DATA_MATRIX,
		[BarcodeFormats.Ean13] = BarcodeFormat.EAN_13,
		[BarcodeFormats.Ean8] = BarcodeFormat.EAN_8,
		[BarcodeFormats.ITF] = BarcodeFormat.ITF,
		[BarcodeFormats.QRCode] = BarcodeFormat.QR_CODE,
		[BarcodeFormats.Upca] = BarcodeFormat.UPC_A,
		[BarcodeFormats.Upce] = BarcodeFormat.UPC_E,
		[BarcodeFormats.Pdf417] = BarcodeFormat.PDF_417,
		[BarcodeFormats.Aztec] = BarcodeFormat.AZTEC,
	};

	public static readonly BindableProperty CameraEnabledProperty = BindableProperty.Create(nameof(CameraEnabled), typeof(bool), typeof(CameraView), false,
		propertyChanged: (bindable, _, enabled) => ((CameraView)bindable).OnCameraEnabled((bool)enabled));

	public static readonly BindableProperty BarcodeSymbologiesProperty = BindableProperty.Create(nameof(BarcodeSymbologies), typeof(BarcodeFormats), typeof(CameraView), BarcodeFormats.All);

	public static readonly BindableProperty OnDetectionFinishedCommandProperty = BindableProperty.Create(nameof(OnDetectionFinishedCommand), typeof(ICommand), typeof(CameraView));

	public static readonly BindableProperty TorchOnProperty = BindableProperty.Create(nameof(TorchOn), typeof(bool), typeof(CameraView), false);

	public bool CameraEnabled
	{
		get => (bool)GetValue(CameraEnabledProperty);
		set => SetValue(CameraEnabledProperty, value);
	}

	public BarcodeFormats BarcodeSymbologies
	{
		get => (BarcodeFormats)GetValue(BarcodeSymbologiesProperty);
		set => SetValue(BarcodeSymbologiesProperty, value);
	}

	public ICommand OnDetectionFinishedCommand
	{
		get => (ICommand)GetValue(OnDetectionFinishedCommandProperty);
		set => SetValue(OnDetectionFinishedCommandProperty, value);
	}

	public bool TorchOn
	{
		get => (bool)GetValue(TorchOnProperty);
		set => SetValue(TorchOnProperty, value);
	}

	/// <summary>Whether the handler is disconnected by hand rather than when the view is unloaded (MAUI's own policy).</summary>
	public HandlerDisconnectPolicy DisconnectPolicy
	{
		get => HandlerProperties.GetDisconnectPolicy(this);
		set => HandlerProperties.SetDisconnectPolicy(this, value);
	}

	Timer frames;

	/// <summary>While the camera is on, it streams what the device's camera sees, five frames a second.</summary>
	void OnCameraEnabled(bool enabled)
	{
		frames?.Dispose();
		frames = enabled ? new Timer(_ => OnDeviceFrame(), null, 0, 200) : null;
	}

	void OnDeviceFrame()
	{
		if (Android.App.AndroidDevice.Camera is not { } frame)
			return;
		using var encoded = new MemoryStream();
		frame.Image.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, encoded);
		ProcessFrameAsync(encoded.ToArray());
	}

	/// <summary>One camera frame (an encoded picture): its barcodes of the chosen symbologies are reported.</summary>
	public Task ProcessFrameAsync(byte[] encodedImage)
	{
		if (!CameraEnabled)
			return Task.CompletedTask;
		var results = Decode(encodedImage);
		if (results.Count == 0)
			return Task.CompletedTask;
		return Dispatcher.DispatchAsync(() =>
		{
			if (CameraEnabled && OnDetectionFinishedCommand?.CanExecute(results) == true)
				OnDetectionFinishedCommand.Execute(results);
		});
	}

	HashSet<BarcodeResult> Decode(byte[] encodedImage)
	{
		using var bitmap = SKBitmap.Decode(encodedImage).Copy(SKColorType.Rgba8888);
		var formats = zxingFormats.Where(format => BarcodeSymbologies.HasFlag(format.Key)).ToList();
		var reader = new BarcodeReaderGeneric
		{
			Options = new DecodingOptions { TryHarder = true, PossibleFormats = formats.Select(format => format.Value).ToList() },
		};
		var found = reader.DecodeMultiple(new RGBLuminanceSource(bitmap.Bytes, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.RGBA32)) ?? [];
		return found
			.Select(result => new BarcodeResult(formats.First(format => format.Value == result.BarcodeFormat).Key, result.Text, result.Text))
			.ToHashSet();
	}
}

public static class AppHostBuilderExtensions
{
	// The camera is the device's: there is no handler to register here.
	public static MauiAppBuilder UseBarcodeScanning(this MauiAppBuilder builder) => builder;
}
