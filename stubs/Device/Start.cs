// The start: does the Android host's part for the app on this machine (backend stand-in, device stand-in, the app's Application and launcher activity) and takes the device's input.
using System.Reflection;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Firebase.Messaging;
using Jvm.SignIn;
using Stubs.Backend;

namespace Stubs.Device;

/// <summary>What the device is given when it starts: where it keeps data, what it knows, and what it was opened with.</summary>
public sealed class StartOptions
{
    public string DataFolder { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cynetec-device");
    public string? BackendData { get; set; }
    /// <summary>Files of sign-in accounts (a JSON object, or an array of them) that the sign-in screen-set knows.</summary>
    public List<string> Accounts { get; } = new();
    /// <summary>A link the app is opened with, or the data (key=value) of the push notification it is opened from.</summary>
    public string? Link { get; set; }
    public Dictionary<string, string>? Push { get; set; }
    public List<string> Commands { get; } = new();

    public static StartOptions Parse(IReadOnlyList<string> args)
    {
        var options = new StartOptions();
        for (var i = 0; i < args.Count; i++)
        {
            string Next() => i + 1 < args.Count ? args[++i] : throw new ArgumentException($"{args[i]} needs a value");
            switch (args[i])
            {
                case "--data": options.DataFolder = Next(); break;
                case "--backend-data": options.BackendData = Next(); break;
                case "--account": options.Accounts.Add(Next()); break;
                case "--link": options.Link = Next(); break;
                case "--push": options.Push = Pairs(Next().Split(',')); break;
                case "--location": options.Commands.Add("location " + Next().Replace(',', ' ')); break;
                case "--camera": options.Commands.Add("camera " + Next()); break;
                case "--gallery": options.Commands.Add("gallery " + Next()); break;
                case "--offline": options.Commands.Add("network off"); break;
                case "--notifications": options.Commands.Add("notifications " + Next()); break;
                default: throw new ArgumentException($"unknown option {args[i]}");
            }
        }
        return options;
    }

    internal static Dictionary<string, string> Pairs(IEnumerable<string> items) =>
        items.Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
}

/// <summary>The app running on the device stand-in, against the backend stand-in.</summary>
public sealed class Start : IDisposable
{
    public BackendHost Backend { get; }
    public Activity? Activity => AndroidDevice.Current;

    readonly SynchronizationContext? _callerContext = SynchronizationContext.Current;

    Start(BackendHost backend) => Backend = backend;

    /// <summary>Starts the backend, installs the device, starts the app's Application and launches its launcher activity.</summary>
    public static Start Launch(StartOptions options)
    {
        // Before the device's main thread exists: the server runs on its own threads.
        var backend = BackendHost.StartAsync(0, options.BackendData).GetAwaiter().GetResult();
        var start = new Start(backend);
        try
        {
            start.Boot(options);
        }
        catch
        {
            start.Dispose();
            throw;
        }
        return start;
    }

    void Boot(StartOptions options)
    {
        System.Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", Backend.BaseUrl);
        var app = Assembly.Load("CyneTec");
        Phone.Install(options.DataFolder, app);
        // A new process of the app: its static state as it first is, no recipients of its messages, nothing of the
        // last one's in-memory cache.
        NewProcess(app);
        CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Reset();
        foreach (var item in System.Runtime.Caching.MemoryCache.Default.ToList())
            System.Runtime.Caching.MemoryCache.Default.Remove(item.Key);
        AndroidDevice.StorageRoot = Phone.DataFolder;
        SignInService.Keep(AndroidDevice.StorageRoot);
        foreach (var file in options.Accounts)
        {
            var json = JsonNode.Parse(File.ReadAllText(file))!;
            foreach (var account in json is JsonArray list ? list.ToArray() : new[] { json })
                SignInService.AddAccount(account!.ToJsonString());
        }
        SignInService.ScreenSetUser = ScreenSetAsync;
        SignInService.ProfileUser = ProfileAsync;
        // The credentials API checks the UID signatures the sign-in service makes: they share its key.
        SignInService.SignatureKey = Backend.Store.SignatureKey;
        // The app's popups are drawn above its pages.
        Phone.Popups = () => Mopups.Services.MopupService.Instance.PopupStack.Concat<Microsoft.Maui.Controls.Element>(CommunityToolkit.Maui.Views.PopupExtensions.Shown);
        foreach (var command in options.Commands)
            Device(command);
        // The backend's verification codes reach the phone as SMS, which the messages app shows as notifications.
        var looper = Phone.Looper;
        Backend.Store.Sms.CollectionChanged += (_, e) =>
        {
            foreach ((string Tel, string Code) sms in e.NewItems ?? Array.Empty<object>())
                looper.Post(() => AndroidDevice.Notify("SMS to " + sms.Tel, $"Your verification code is {sms.Code}"));
        };

        // As Android does, from the app's manifest entries: its [Application] class and its MainLauncher activity.
        var application = app.GetTypes().SingleOrDefault(t => t.IsDefined(typeof(ApplicationAttribute)))
            ?? throw new InvalidOperationException("The app declares no [Application] class.");
        var launcher = app.GetTypes().SingleOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
            ?? throw new InvalidOperationException("The app declares no launcher activity (MainLauncher = true).");
        Android.App.Application.Start(Create<Android.App.Application>(application));
        var intent = new Intent(Android.App.Application.Context, launcher);
        if (options.Link != null)
        {
            intent.SetAction(Intent.ActionView);
            intent.SetData(Android.Net.Uri.Parse(options.Link));
        }
        // Opened from a tapped push notification: its data rides on the launch intent.
        foreach (var (key, value) in options.Push ?? new())
            intent.PutExtra(key, value);
        AndroidDevice.Launch(Create<Activity>(launcher, intent));
    }

    static bool _launched;

    /// <summary>
    /// After the first run in this process, the app's static state starts over as in a new process: each type's static
    /// fields get their defaults and its static initializer runs again (a bindable property is the type's declaration, not state).
    /// </summary>
    static void NewProcess(Assembly app)
    {
        if (!_launched)
        {
            _launched = true;
            return;
        }
        foreach (var type in app.GetTypes().Where(t => !t.ContainsGenericParameters && !t.Name.StartsWith('<')))
        {
            var fields = type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => !f.IsLiteral && !f.IsInitOnly && !f.Name.StartsWith("<>") && f.FieldType != typeof(Microsoft.Maui.Controls.BindableProperty)).ToList();
            if (fields.Count == 0)
                continue;
            foreach (var field in fields)
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            // The runtime runs an initializer once per process; its code is called again directly.
            if (type.TypeInitializer is { } initializer)
                unsafe { ((delegate*<void>)initializer.MethodHandle.GetFunctionPointer())(); }
        }
    }

    static T Create<T>(Type type, Intent? intent = null) where T : class
    {
        var instance = (T)Activator.CreateInstance(type)!;
        if (instance is Activity activity)
            activity.Intent = intent;
        return instance;
    }

    /// <summary>The sign-in screen-set, as the SDK shows it: the user types the e-mail of a known account, or closes it.</summary>
    static async Task<string?> ScreenSetAsync(string screenSet)
    {
        string? message = null;
        while (true)
        {
            var dialog = await Phone.Ask($"Sign in ({screenSet})", message, new[] { "email" }, "Sign in", "Close");
            if (dialog.Answered != "Sign in")
                return null;
            var uid = SignInService.Accounts.FirstOrDefault(a => Matches(a.Value, dialog["email"])).Key;
            if (uid != null)
                return uid;
            message = $"No account for '{dialog["email"]}'.";
        }
    }

    /// <summary>The profile screen-set: the signed-in account's profile fields, which the user changes and saves, or closes.</summary>
    static async Task<JsonObject?> ProfileAsync(string screenSet, JsonObject profile, string? message)
    {
        var fields = profile.Select(p => KeyValuePair.Create(p.Key, p.Value?.ToString() ?? ""));
        var dialog = await Phone.Ask($"Profile ({screenSet})", message, fields, "Save", "Close");
        return dialog.Answered != "Save" ? null : new JsonObject(dialog.Fields.Select(f => KeyValuePair.Create(f.Key, (JsonNode?)f.Value)));
    }

    static bool Matches(JsonObject account, string typed) =>
        string.Equals((string?)account["UID"], typed, StringComparison.OrdinalIgnoreCase)
        || string.Equals((string?)account["profile"]?["email"], typed, StringComparison.OrdinalIgnoreCase);

    /// <summary>Runs the main thread until it has had nothing to do for a moment, then draws the screen.</summary>
    public string Screen(double quietSeconds = 0.3)
    {
        Phone.Looper.Settle(TimeSpan.FromSeconds(quietSeconds), TimeSpan.FromSeconds(30));
        return Phone.Screen.Render();
    }

    /// <summary>Runs the main thread until the screen shows <paramref name="text"/>; returns the screen.</summary>
    public string WaitFor(string text, double seconds = 20)
    {
        var screen = "";
        Phone.Looper.Loop(() => (screen = Phone.Screen.Render()).Contains(text, StringComparison.OrdinalIgnoreCase), TimeSpan.FromSeconds(seconds));
        return screen;
    }

    /// <summary>One command typed at the device: a touch on the screen, or a device key, sensor or message. Returns an error, or "".</summary>
    public string Device(string command)
    {
        var words = command.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        var rest = words.Length > 1 ? words[1] : "";
        switch (words.FirstOrDefault()?.ToLowerInvariant())
        {
            case "back":
                if (!Phone.Screen.Back())
                    AndroidDevice.Back();
                return "";
            case "link":
                AndroidDevice.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(rest)));
                return "";
            case "push":
                // The message's data: key=value pairs, or a JSON file of them (an object value is sent as its JSON text).
                var bundle = new Bundle();
                var data = File.Exists(rest.Trim())
                    ? JsonNode.Parse(File.ReadAllText(rest.Trim()))!.AsObject().ToDictionary(p => p.Key, p => p.Value is JsonValue v ? v.ToString() : p.Value?.ToJsonString() ?? "")
                    : StartOptions.Pairs(Split(rest));
                foreach (var pair in data)
                    bundle.PutString(pair.Key, pair.Value);
                FirebaseMessaging.Instance.Deliver(new RemoteMessage(bundle));
                return "";
            case "location":
                var at = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                AndroidDevice.Location = new Android.Locations.Location("fused") { Latitude = at[0], Longitude = at[1], Accuracy = 10, Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
                return "";
            case "notifications":
                // The user's switch for the app's notifications, in the phone's settings.
                AndroidDevice.NotificationsEnabled = rest.Trim() != "off";
                return "";
            case "camera":
                // The camera sees the image file; the lines after it are the text printed in it (what OCR reads).
                var parts = rest.Split('|');
                var image = BitmapFactory.DecodeFile(parts[0].Trim(), null);
                if (image == null)
                    return $"no image in '{parts[0].Trim()}'";
                AndroidDevice.Camera = new CameraFrame(image, parts.Skip(1).Select(p => p.Trim()).ToList());
                return "";
            case "gallery":
                // The user puts an image file in the device's Pictures folder, which the gallery shows.
                if (BitmapFactory.DecodeFile(rest.Trim(), null) == null)
                    return $"no image in '{rest.Trim()}'";
                File.Copy(rest.Trim(), Path.Combine(Directory.CreateDirectory(Path.Combine(Phone.DataFolder, "Pictures")).FullName, Path.GetFileName(rest.Trim())), true);
                return "";
            default:
                return Phone.Screen.Run(command);
        }
    }

    static IEnumerable<string> Split(string text) =>
        System.Text.RegularExpressions.Regex.Matches(text, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);

    /// <summary>The app is closed (its activities finish) and the backend stops.</summary>
    public void Dispose()
    {
        foreach (var activity in AndroidDevice.Activities.ToList())
            activity.Finish();
        // The app's popups go with its window.
        Mopups.Services.MopupService.Instance.PopAllAsync(false);
        CommunityToolkit.Maui.Views.PopupExtensions.Shown.Clear();
        // Off the main thread: the server's continuations must not wait for the device's queue.
        Task.Run(() => Backend.DisposeAsync().AsTask()).GetAwaiter().GetResult();
        // The calling thread (a test's) stops being the device's main thread.
        SynchronizationContext.SetSynchronizationContext(_callerContext);
    }
}
