// Stand-in of the Android device for plain net10.0 MAUI: main thread, Essentials, the window's blank native side, dialogs, sensors and the text screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;

namespace Stubs.Device;

/// <summary>Something the device shows above the app's page: an alert, an action sheet, a prompt, or a system or SDK
/// screen (sign-in screen-set, permission request). Fields are typed into, a button answers it and closes it.</summary>
public sealed class Dialog (string title, string? message, IEnumerable<string> buttons, Action<Dialog, string> answered)
{
	public string Title { get; } = title;
	public string? Message { get; } = message;
	public List<string> Buttons { get; } = new (buttons);
	/// <summary>The button the back key presses (the dialog is cancelable), if any.</summary>
	public string? Cancel { get; init; }
	/// <summary>Named text fields in the order shown, with what has been typed.</summary>
	public List<KeyValuePair<string, string>> Fields { get; } = new ();

	public string this[string field] {
		get => Fields.Find (f => f.Key == field).Value ?? "";
		set {
			var i = Fields.FindIndex (f => f.Key == field);
			if (i < 0)
				Fields.Add (new (field, value));
			else
				Fields[i] = new (field, value);
		}
	}

	/// <summary>The button that answered it.</summary>
	public string? Answered { get; private set; }

	internal void Answer (string button)
	{
		Answered = button;
		Phone.Dialogs.Remove (this);
		answered (this, button);
	}
}

/// <summary>The device as the app's MAUI side sees it; <see cref="AndroidDevice"/> holds its Android side (activities, sensors, notifications).</summary>
public static class Phone
{
	/// <summary>The main thread's queue; a new device gets a new one, so the last app's queued work, timers and continuations end with it.</summary>
	public static Looper Looper { get; private set; } = new ();
	public static Screen Screen { get; } = new ();
	public static List<Exception> Crashes { get; } = new ();
	/// <summary>Dialogs shown above the app, the last on top.</summary>
	public static List<Dialog> Dialogs { get; } = new ();
	/// <summary>The app's popups (a popup library's pages or views shown above the window), the last on top, when one is in use.</summary>
	public static Func<IEnumerable<Element>>? Popups { get; set; }

	internal static DeviceConnectivity Network { get; private set; } = new ();
	public static string DataFolder { get; private set; } = "";
	public static Window? Window { get; private set; }

	public static bool Online { get => Network.Online; set => Network.Online = value; }

	/// <summary>The app's runs on the device, each a new process: what an ended run still has under way shows nothing.</summary>
	internal static int Run;

	/// <summary>Installs the device for the app of <paramref name="app"/>: the calling thread becomes the main thread,
	/// <paramref name="dataFolder"/> keeps the app's data between runs.</summary>
	public static void Install (string dataFolder, Assembly app)
	{
		Directory.CreateDirectory (dataFolder);
		DataFolder = Path.GetFullPath (dataFolder);
		// As in Android's app sandbox, the app's home folder (where its files and databases go) is in its own data, with the
		// media folders an Android app's home has (Environment.SpecialFolder.MyPictures…).
		var home = Path.Combine (DataFolder, "home");
		foreach (var folder in new[] { "Pictures", "Music", "Videos" })
			Directory.CreateDirectory (Path.Combine (home, folder));
		Environment.SetEnvironmentVariable ("HOME", home);
		Run++;
		Looper = new Looper ();
		Looper.Enter ();
		DispatcherProvider.SetCurrent (new LooperDispatcherProvider (new LooperDispatcher (Looper), Looper));
		typeof (MainThread).GetMethod ("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
			.Invoke (null, new object[] { (Func<bool>) (() => Looper.IsMainThread), (Action<Action>) Looper.Post });
		// A new process of the app has its own Connectivity on the device's network: the last one's listeners end with it.
		Network = new () { Online = Network.Online };
		Essentials.Install (DataFolder, app, Network);
		// A new process of the app: no routes registered yet.
		typeof (Routing).GetMethod ("Clear", BindingFlags.Static | BindingFlags.NonPublic)!.Invoke (null, null);
		Dialogs.Clear ();
		AndroidDevice.Dialogs.Clear ();
		Crashes.Clear ();
		Window = null;
	}

	/// <summary>Hands a URI to whichever app takes it, as an ACTION_VIEW intent does.</summary>
	internal static bool Open (string uri)
	{
		AndroidDevice.StartActivity (new Intent (Intent.ActionView, global::Android.Net.Uri.Parse (uri)));
		return true;
	}

	/// <summary>The window's context: the app's services, and the device's dialogs for MAUI's alerts.</summary>
	public static IMauiContext CreateContext (IServiceProvider services) => new MauiContext (new DeviceServices (services));

	/// <summary>Opens the app's window as the activity does: the application creates it, the device gives it and its
	/// pages their native side, then the window is created and activated (which starts the app and shows its page).</summary>
	public static Window OpenWindow (IApplication application, IServiceProvider services)
	{
		var context = CreateContext (services);
		var window = (Window) application.CreateWindow (new ActivationState (context));
		Attach (window, context);
		((IWindow) window).Created ();
		((IWindow) window).Activated ();
		return window;
	}

	/// <summary>Gives an already created window its native side (when the activity stand-in created it).</summary>
	public static void Attach (Window window, IMauiContext appContext)
	{
		var context = appContext.Services is DeviceServices ? appContext : CreateContext (appContext.Services);
		Window = window;
		var handler = new DeviceWindowHandler ();
		handler.SetMauiContext (context);
		window.Handler = handler;
		window.DescendantAdded += (_, e) => AttachPage (e.Element, context);
		window.Destroying += (_, _) => Window = Window == window ? null : Window;
		AttachPage (window.Page, context);
	}

	static void AttachPage (Element? element, IMauiContext context)
	{
		if (element is ScrollView { Handler: null } scroll) {
			var scrolling = new DeviceScrollViewHandler ();
			scrolling.SetMauiContext (context);
			scroll.Handler = scrolling;
		}
		if (element is not Page page || page.Handler != null)
			return;
		var handler = new DevicePageHandler ();
		handler.SetMauiContext (context);
		page.Handler = handler;
		if (page is Shell shell) {
			Page? shown = null;
			ShowShellContent (shell);
			shell.PropertyChanged += (_, e) => {
				if (e.PropertyName != nameof (Shell.CurrentState))
					return;
				// The shown page changed (a tab, a route): the platform's shell shows the new one and hides the old.
				ShowShellContent (shell);
				if (shell.CurrentPage == shown || shell.Window?.Navigation.ModalStack.Count > 0)
					return;
				shown?.SendDisappearing ();
				shown = shell.CurrentPage;
				shown?.SendAppearing ();
			};
		}
		foreach (var child in page.LogicalChildren)
			AttachPage (child, context);
	}

	/// <summary>Creates the page of the shell's shown content, as the platform's shell does when it shows a tab.</summary>
	static void ShowShellContent (Shell shell)
	{
		if (shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController { Page: null } content)
			content.GetOrCreateContent ();
	}

	/// <summary>Shows a dialog from any thread (a system or SDK screen); completes with the button that answered it.</summary>
	public static Task<Dialog> Ask (string title, string? message, IEnumerable<string> fields, params string[] buttons) =>
		Ask (title, message, fields.Select (f => KeyValuePair.Create (f, "")), buttons);

	/// <summary>Shows a dialog whose fields hold these values.</summary>
	public static Task<Dialog> Ask (string title, string? message, IEnumerable<KeyValuePair<string, string>> fields, params string[] buttons)
	{
		var done = new TaskCompletionSource<Dialog> ();
		var dialog = new Dialog (title, message, buttons, (d, _) => done.TrySetResult (d)) { Cancel = buttons.LastOrDefault () };
		foreach (var field in fields)
			dialog[field.Key] = field.Value;
		Looper.Post (() => Dialogs.Add (dialog));
		return done.Task;
	}

	static Task<T> Show<T> (string title, string? message, IEnumerable<string?> buttons, string? cancel, Func<Dialog, string, T> result, string? field = null, string? initial = null)
	{
		var done = new TaskCompletionSource<T> ();
		var dialog = new Dialog (title, message, Array.FindAll (new List<string?> (buttons).ToArray (), b => !string.IsNullOrEmpty (b))!,
			(d, button) => done.TrySetResult (result (d, button))) { Cancel = cancel };
		if (field != null)
			dialog[field] = initial ?? "";
		Dialogs.Add (dialog);
		return done.Task;
	}

	internal static Task<bool> Alert (Page page, AlertArguments a) =>
		Show (a.Title, a.Message, new[] { a.Accept, a.Cancel }, a.Cancel, (_, b) => a.Accept != null && b == a.Accept);

	internal static Task<string> ActionSheet (Page page, ActionSheetArguments a) =>
		Show (a.Title, null, new List<string> (a.Buttons) { a.Destruction, a.Cancel }, a.Cancel, (_, b) => b);

	internal static Task<string> Prompt (Page page, PromptArguments a) =>
		Show (a.Title, a.Message, new[] { a.Accept, a.Cancel }, a.Cancel, (d, b) => b == a.Cancel ? null! : d[a.Placeholder ?? "value"],
			a.Placeholder ?? "value", a.InitialValue);
}

/// <summary>The app's services, plus the device's dialogs under the keys MAUI's alert manager looks up.</summary>
sealed class DeviceServices (IServiceProvider inner) : IServiceProvider, IKeyedServiceProvider
{
	public object? GetService (Type serviceType) => inner.GetService (serviceType);

	public object? GetKeyedService (Type serviceType, object? serviceKey) => serviceKey switch {
		"Microsoft.Maui.Controls.DisplayAlert" => (Func<Page, AlertArguments, Task<bool>>) Phone.Alert,
		"Microsoft.Maui.Controls.DisplayActionSheet" => (Func<Page, ActionSheetArguments, Task<string>>) Phone.ActionSheet,
		"Microsoft.Maui.Controls.DisplayPrompt" => (Func<Page, PromptArguments, Task<string>>) Phone.Prompt,
		_ => (inner as IKeyedServiceProvider)?.GetKeyedService (serviceType, serviceKey),
	};

	public object GetRequiredKeyedService (Type serviceType, object? serviceKey) =>
		GetKeyedService (serviceType, serviceKey) ?? throw new InvalidOperationException ($"No service for type '{serviceType}' with key '{serviceKey}'.");
}

/// <summary>The window's native side: blank, as the device draws the page as text.</summary>
sealed class DeviceWindowHandler () : ElementHandler<IWindow, object> (new PropertyMapper<IWindow, DeviceWindowHandler> (), null)
{
	protected override object CreatePlatformElement () => new object ();
}

/// <summary>A page's native side: blank; a navigation request finishes as soon as the main thread is free, as the platform's does after its transition.</summary>
sealed class DevicePageHandler () : ViewHandler<IView, object> (new PropertyMapper<IView, DevicePageHandler> (), Commands)
{
	static readonly CommandMapper<IView, DevicePageHandler> Commands = new () {
		["RequestNavigation"] = (handler, view, args) => {
			if (view is IStackNavigation navigation && args is NavigationRequest request)
				Phone.Looper.Post (() => navigation.NavigationFinished (request.NavigationStack));
		},
	};

	protected override object CreatePlatformView () => new object ();
}

/// <summary>A scroll view's native side: a scroll request moves it at once and then reports the scroll finished, as the platform's does.</summary>
sealed class DeviceScrollViewHandler () : ViewHandler<IScrollView, object> (new PropertyMapper<IScrollView, DeviceScrollViewHandler> (), Commands)
{
	static readonly CommandMapper<IScrollView, DeviceScrollViewHandler> Commands = new () {
		[nameof (IScrollView.RequestScrollTo)] = (handler, view, args) => {
			if (args is not ScrollToRequest request)
				return;
			(view.HorizontalOffset, view.VerticalOffset) = (request.HorizontalOffset, request.VerticalOffset);
			Phone.Looper.Post (view.ScrollFinished);
		},
	};

	protected override object CreatePlatformView () => new object ();
}
