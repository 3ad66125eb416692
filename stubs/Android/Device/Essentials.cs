// Stand-in of the device's side of MAUI Essentials: storage in files of the device's data folder, an online network, a phone's info and display, hand-offs to other apps recorded on the screen, and the camera app and gallery.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;

namespace Stubs.Device;

/// <summary>A key/value file of the device's data folder (what SharedPreferences and the keystore keep between runs).</summary>
sealed class KeyValueFile (string path)
{
	readonly object _lock = new ();
	Dictionary<string, Dictionary<string, string>>? _sets;

	Dictionary<string, string> Set (string? sharedName)
	{
		_sets ??= File.Exists (path) ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>> (File.ReadAllText (path))! : new ();
		var name = sharedName ?? "";
		if (!_sets.TryGetValue (name, out var set))
			_sets[name] = set = new ();
		return set;
	}

	void Save () => File.WriteAllText (path, JsonSerializer.Serialize (_sets));

	public string? Get (string key, string? sharedName = null)
	{
		lock (_lock)
			return Set (sharedName).TryGetValue (key, out var value) ? value : null;
	}

	public void Put (string key, string? value, string? sharedName = null)
	{
		lock (_lock) {
			if (value == null)
				Set (sharedName).Remove (key);
			else
				Set (sharedName)[key] = value;
			Save ();
		}
	}

	public bool Remove (string key, string? sharedName = null)
	{
		lock (_lock) {
			var removed = Set (sharedName).Remove (key);
			Save ();
			return removed;
		}
	}

	public void Clear (string? sharedName = null)
	{
		lock (_lock) {
			Set (sharedName).Clear ();
			Save ();
		}
	}
}

sealed class DevicePreferences (KeyValueFile file) : IPreferences
{
	public bool ContainsKey (string key, string? sharedName = null) => file.Get (key, sharedName) != null;

	public void Remove (string key, string? sharedName = null) => file.Remove (key, sharedName);

	public void Clear (string? sharedName = null) => file.Clear (sharedName);

	public void Set<T> (string key, T value, string? sharedName = null) => file.Put (key, value switch {
		null => null,
		DateTime d => d.ToBinary ().ToString (CultureInfo.InvariantCulture),
		DateTimeOffset d => d.ToString ("O", CultureInfo.InvariantCulture),
		IFormattable f => f.ToString (null, CultureInfo.InvariantCulture),
		_ => value.ToString (),
	}, sharedName);

	public T Get<T> (string key, T defaultValue, string? sharedName = null)
	{
		var text = file.Get (key, sharedName);
		if (text == null)
			return defaultValue;
		object value = typeof (T) == typeof (DateTime) ? DateTime.FromBinary (long.Parse (text, CultureInfo.InvariantCulture))
			: typeof (T) == typeof (DateTimeOffset) ? DateTimeOffset.Parse (text, CultureInfo.InvariantCulture)
			: Convert.ChangeType (text, Nullable.GetUnderlyingType (typeof (T)) ?? typeof (T), CultureInfo.InvariantCulture);
		return (T) value;
	}
}

sealed class DeviceSecureStorage (KeyValueFile file) : ISecureStorage
{
	public Task<string> GetAsync (string key) => Task.FromResult (file.Get (key)!);

	public Task SetAsync (string key, string value)
	{
		file.Put (key, value ?? throw new ArgumentNullException (nameof (value)));
		return Task.CompletedTask;
	}

	public bool Remove (string key) => file.Remove (key);

	public void RemoveAll () => file.Clear ();
}

/// <summary>The phone's network: Wi-Fi with internet, switched off and on by the screen's <c>network</c> command.
/// As the process's HTTP proxy, it lets requests through while online and has them fail to connect while off.</summary>
sealed class DeviceConnectivity : IConnectivity, System.Net.IWebProxy
{
	bool _online = true;

	public bool Online {
		get => _online;
		set {
			if (_online == value)
				return;
			_online = value;
			ConnectivityChanged?.Invoke (this, new ConnectivityChangedEventArgs (NetworkAccess, ConnectionProfiles));
		}
	}

	public IEnumerable<ConnectionProfile> ConnectionProfiles => _online ? new[] { ConnectionProfile.WiFi } : Array.Empty<ConnectionProfile> ();

	public NetworkAccess NetworkAccess => _online ? NetworkAccess.Internet : NetworkAccess.None;

	public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;

	public System.Net.ICredentials? Credentials { get; set; }

	public bool IsBypassed (Uri host) => _online;

	// Off: nothing listens on the discard port.
	public Uri GetProxy (Uri destination) => new ("http://127.0.0.1:9");
}

sealed class DeviceInfoStandIn : IDeviceInfo
{
	public string Model => "Stand-in phone";
	public string Manufacturer => "Stand-in";
	public string Name => "Stand-in phone";
	public string VersionString => "14";
	public Version Version => new (14, 0);
	public DevicePlatform Platform => DevicePlatform.Android;
	public DeviceIdiom Idiom => DeviceIdiom.Phone;
	public DeviceType DeviceType => DeviceType.Physical;
}

/// <summary>The installed app's info, read from the app's assembly as Android reads it from the package.</summary>
sealed class DeviceAppInfo (Assembly app) : IAppInfo
{
	public string PackageName => app.GetName ().Name!.ToLowerInvariant ();
	public string Name => app.GetCustomAttribute<AssemblyProductAttribute> ()?.Product ?? app.GetName ().Name!;
	public string VersionString => app.GetCustomAttribute<AssemblyInformationalVersionAttribute> ()?.InformationalVersion.Split ('+')[0] ?? Version.ToString (3);
	public Version Version => app.GetName ().Version ?? new Version (1, 0);
	public string BuildString => Version.Revision.ToString (CultureInfo.InvariantCulture);
	public void ShowSettingsUI () => Phone.Open ("settings:app");
	public AppTheme RequestedTheme => AppTheme.Light;
	public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
	public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
}

sealed class DeviceDisplayStandIn : IDeviceDisplay
{
	public bool KeepScreenOn { get; set; }
	public DisplayInfo MainDisplayInfo { get; } = new (1080, 2400, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);
	public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged { add { } remove { } }
}

/// <summary>Hand-offs to other apps (browser, dialer, mail, maps): the device shows what was opened.</summary>
sealed class DeviceLauncher : ILauncher, IBrowser, IMap, IEmail
{
	public Task<bool> CanOpenAsync (Uri uri) => Task.FromResult (true);
	// The address as the app gave it (Uri.ToString adds a "/" to "market://details?id=…").
	public Task<bool> OpenAsync (Uri uri) => Task.FromResult (Phone.Open (uri.OriginalString));
	/// <summary>As Android's MAUI does: the file goes to the viewer as a content URI of the app's file provider, with its MIME type.</summary>
	public Task<bool> OpenAsync (OpenFileRequest request)
	{
		var path = string.Join ('/', Path.GetRelativePath (Phone.DataFolder, request.File!.FullPath).Split ('/').Select (Uri.EscapeDataString));
		var intent = new global::Android.Content.Intent (global::Android.Content.Intent.ActionView)
			.SetDataAndType (global::Android.Net.Uri.Parse ($"content://{AppInfo.PackageName}.fileProvider/{path}"), request.File.ContentType);
		global::Android.App.AndroidDevice.StartActivity (intent);
		return Task.FromResult (true);
	}
	public Task<bool> TryOpenAsync (Uri uri) => OpenAsync (uri);
	public Task<bool> OpenAsync (Uri uri, BrowserLaunchOptions options) => OpenAsync (uri);
	public Task OpenAsync (double latitude, double longitude, MapLaunchOptions options) => TryOpenAsync (latitude, longitude, options);
	public Task OpenAsync (Placemark placemark, MapLaunchOptions options) => TryOpenAsync (placemark, options);
	public Task<bool> TryOpenAsync (double latitude, double longitude, MapLaunchOptions options) =>
		Task.FromResult (Phone.Open (FormattableString.Invariant ($"geo:{latitude},{longitude}?q={options?.Name}")));
	public Task<bool> TryOpenAsync (Placemark placemark, MapLaunchOptions options) =>
		Task.FromResult (Phone.Open ($"geo:0,0?q={string.Join (", ", new[] { placemark.Thoroughfare, placemark.Locality, placemark.AdminArea, placemark.CountryName }.Where (s => !string.IsNullOrEmpty (s)))}"));
	public bool IsComposeSupported => true;
	/// <summary>As Android's Email does: a SENDTO intent to the recipients, with the subject and the body as its extras.</summary>
	public Task ComposeAsync (EmailMessage? message)
	{
		var intent = new Android.Content.Intent (Android.Content.Intent.ActionSendto, Android.Net.Uri.Parse ($"mailto:{string.Join (",", message?.To ?? new List<string> ())}"))
			.PutExtra (Android.Content.Intent.ExtraSubject, message?.Subject).PutExtra (Android.Content.Intent.ExtraText, message?.Body);
		Android.App.AndroidDevice.StartActivity (intent);
		return Task.CompletedTask;
	}
}

sealed class DeviceClipboard : IClipboard
{
	string? _text;
	public bool HasText => !string.IsNullOrEmpty (_text);
	public Task SetTextAsync (string? text)
	{
		_text = text;
		ClipboardContentChanged?.Invoke (this, EventArgs.Empty);
		return Task.CompletedTask;
	}
	public Task<string?> GetTextAsync () => Task.FromResult (_text);
	public event EventHandler<EventArgs>? ClipboardContentChanged;
}

/// <summary>The app's folders in the device's data folder; its package files are those of its build.</summary>
sealed class DeviceFileSystem (string dataFolder) : IFileSystem
{
	public string CacheDirectory => Directory.CreateDirectory (Path.Combine (dataFolder, "cache")).FullName;
	public string AppDataDirectory => Directory.CreateDirectory (Path.Combine (dataFolder, "files")).FullName;
	public Task<Stream> OpenAppPackageFileAsync (string filename) => Task.FromResult<Stream> (File.OpenRead (Path.Combine (AppContext.BaseDirectory, filename)));
	public Task<bool> AppPackageFileExistsAsync (string filename) => Task.FromResult (File.Exists (Path.Combine (AppContext.BaseDirectory, filename)));
}

/// <summary>The camera app and the gallery: a photo taken is what the device's camera sees (see the <c>camera</c> command) and is
/// kept in DCIM/Camera; the gallery shows the pictures of DCIM and Pictures (see the <c>gallery</c> command), newest first, to pick one.</summary>
sealed class DeviceMediaPicker (string dataFolder) : IMediaPicker
{
	static readonly string[] GalleryFolders = { "DCIM", "Pictures" };

	public bool IsCaptureSupported => true;
	public Task<FileResult?> CapturePhotoAsync (MediaPickerOptions? options = null)
	{
		if (global::Android.App.AndroidDevice.Camera is not { } frame)
			return Task.FromResult<FileResult?> (null);
		var path = Path.Combine (Directory.CreateDirectory (Path.Combine (dataFolder, "DCIM", "Camera")).FullName, $"IMG_{DateTime.Now:yyyyMMdd_HHmmssfff}.jpg");
		using (var file = File.Create (path))
			frame.Image.Compress (global::Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, file);
		return Task.FromResult<FileResult?> (new FileResult (path));
	}
	public async Task<FileResult?> PickPhotoAsync (MediaPickerOptions? options = null)
	{
		var pictures = GalleryFolders.Select (f => Path.Combine (dataFolder, f)).Where (Directory.Exists)
			.SelectMany (f => Directory.EnumerateFiles (f, "*", SearchOption.AllDirectories)).OrderByDescending (File.GetLastWriteTimeUtc).ToList ();
		var names = pictures.Select (Path.GetFileName).ToList ();
		var picked = await Phone.Ask ("Gallery", pictures.Count == 0 ? "No photos" : null, Array.Empty<string> (), [.. names!, "Cancel"]);
		return names.IndexOf (picked.Answered) is var i and >= 0 ? new FileResult (pictures[i]) : null;
	}
	public Task<List<FileResult>> PickPhotosAsync (MediaPickerOptions? options = null) => Task.FromResult (new List<FileResult> ());
	public Task<FileResult?> PickVideoAsync (MediaPickerOptions? options = null) => Task.FromResult<FileResult?> (null);
	public Task<List<FileResult>> PickVideosAsync (MediaPickerOptions? options = null) => Task.FromResult (new List<FileResult> ());
	public Task<FileResult?> CaptureVideoAsync (MediaPickerOptions? options = null) => Task.FromResult<FileResult?> (null);
}

/// <summary>A file handed to the app (a photo taken) is read from its path and its type is the device's MIME type of its extension,
/// as Android's build of MAUI does; plain net10.0 MAUI has no hook there, so it is patched.</summary>
static class DeviceFiles
{
	static bool _installed;

	public static void Install ()
	{
		if (_installed)
			return;
		_installed = true;
		var open = typeof (FileBase).GetMethod ("PlatformOpenReadAsync", BindingFlags.Instance | BindingFlags.NonPublic);
		var harmony = new HarmonyLib.Harmony ("Stubs.Device.Files");
		harmony.Patch (open, prefix: new HarmonyLib.HarmonyMethod (typeof (DeviceFiles), nameof (OpenRead)));
		var type = typeof (FileBase).GetMethod ("PlatformGetContentType", BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic);
		harmony.Patch (type, prefix: new HarmonyLib.HarmonyMethod (typeof (DeviceFiles), nameof (ContentType)));
	}

	static bool ContentType (string extension, ref string __result)
	{
		__result = HeyRed.Mime.MimeTypesMap.GetMimeType ("file" + extension);
		return false;
	}

	static bool OpenRead (FileBase __instance, ref Task<Stream> __result)
	{
		__result = Task.FromResult<Stream> (File.OpenRead (__instance.FullPath));
		return false;
	}
}

/// <summary>The phone's sizes for the named font sizes (XAML's FontSize="Small"…), in device-independent units.</summary>
sealed class DeviceFontSizes : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
{
	public double GetNamedSize (Microsoft.Maui.Controls.NamedSize size, Type targetElementType, bool useOldSizes) => size switch {
		Microsoft.Maui.Controls.NamedSize.Micro => 10,
		Microsoft.Maui.Controls.NamedSize.Small or Microsoft.Maui.Controls.NamedSize.Header => 14,
		Microsoft.Maui.Controls.NamedSize.Medium => 17,
		Microsoft.Maui.Controls.NamedSize.Large => 22,
		Microsoft.Maui.Controls.NamedSize.Title => 24,
		Microsoft.Maui.Controls.NamedSize.Body or Microsoft.Maui.Controls.NamedSize.Subtitle => 16,
		Microsoft.Maui.Controls.NamedSize.Caption => 12,
		_ => 14,
	};
}

static class Essentials
{
	/// <summary>Installs the implementations through MAUI's internal hooks, as the Android build of MAUI has its own.</summary>
	public static void Install (string dataFolder, Assembly app, DeviceConnectivity connectivity)
	{
		var launcher = new DeviceLauncher ();
		Hook (typeof (Preferences), "SetDefault", new DevicePreferences (new KeyValueFile (Path.Combine (dataFolder, "preferences.json"))));
		Hook (typeof (SecureStorage), "SetDefault", new DeviceSecureStorage (new KeyValueFile (Path.Combine (dataFolder, "secure-storage.json"))));
		Hook (typeof (Connectivity), "SetCurrent", connectivity);
		System.Net.Http.HttpClient.DefaultProxy = connectivity;
		Hook (typeof (Microsoft.Maui.Devices.DeviceInfo), "SetCurrent", new DeviceInfoStandIn ());
		Hook (typeof (AppInfo), "SetCurrent", new DeviceAppInfo (app));
		Hook (typeof (DeviceDisplay), "SetCurrent", new DeviceDisplayStandIn ());
		Hook (typeof (Launcher), "SetDefault", launcher);
		Hook (typeof (Browser), "SetDefault", launcher);
		Hook (typeof (Map), "SetDefault", launcher);
		Hook (typeof (Email), "SetDefault", launcher);
		Hook (typeof (Clipboard), "SetDefault", new DeviceClipboard ());
		Hook (typeof (MediaPicker), "SetDefault", new DeviceMediaPicker (dataFolder));
		Hook (typeof (FileSystem), "SetCurrent", new DeviceFileSystem (dataFolder));
		DevicePermissions.Install ();
		DeviceFiles.Install ();
		// VersionTracking's own implementation runs on the Preferences and AppInfo above; a new one reads them.
		Hook (typeof (VersionTracking), "SetDefault", null);
		Microsoft.Maui.Controls.DependencyService.RegisterSingleton<Microsoft.Maui.Controls.Internals.IFontNamedSizeService> (new DeviceFontSizes ());
	}

	static void Hook (Type type, string method, object? implementation) =>
		type.GetMethod (method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke (null, new[] { implementation });
}
