// Stand-in of the device's screen and touch: draws the shown page (or top popup, modal or dialog) as text and carries out taps and typing on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Input;
using Android.App;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace Stubs.Device;

public sealed class Screen
{
	// What the last drawing showed: the numbered targets, and every element with the text it showed.
	readonly List<object> _targets = new ();
	readonly List<(object Target, string Text)> _shown = new ();
	readonly ConditionalWeakTable<object, Dictionary<object, View>> _itemViews = new ();
	readonly Dictionary<View, (Element List, object Item)> _itemOf = new ();
	readonly ConditionalWeakTable<AlertDialog, Dialog> _androidDialogs = new ();
	Page? _page;
	Element? _popup;
	Dialog? _dialog;
	int _toasts, _intents;

	/// <summary>The page the user sees: the top popup, else the top modal page, else the window's page, each down to its shown child.</summary>
	public Page? CurrentPage {
		get {
			var window = Phone.Window;
			var page = Phone.Popups?.Invoke ()?.OfType<Page> ().LastOrDefault ()
				?? window?.Navigation.ModalStack.LastOrDefault ()
				?? window?.Page;
			return Shown (page);
		}
	}

	/// <summary>The top popup when it is a view (not a page) shown over the page.</summary>
	static Element? TopPopup () => Phone.Popups?.Invoke ()?.LastOrDefault () is { } top and not Page ? top : null;

	static Page? Shown (Page? page) => page switch {
		Shell shell => shell.CurrentPage ?? shell,
		NavigationPage nav => Shown (nav.CurrentPage),
		TabbedPage tabs => Shown (tabs.CurrentPage),
		FlyoutPage flyout => Shown (flyout.IsPresented ? flyout.Flyout : flyout.Detail),
		_ => page,
	};

	/// <summary>Draws the screen as text.</summary>
	public string Render ()
	{
		_targets.Clear ();
		_shown.Clear ();
		_itemOf.Clear ();
		var lines = new List<string> ();
		_dialog = TopDialog ();
		_page = CurrentPage;
		_popup = TopPopup ();
		if (_dialog != null) {
			lines.Add ($"== {_dialog.Title} ==");
			if (!string.IsNullOrEmpty (_dialog.Message))
				lines.Add (_dialog.Message);
			foreach (var field in _dialog.Fields)
				lines.Add ($"{Number (field.Key, field.Key)} {field.Key}: «{field.Value}»");
			lines.Add (string.Join ("  ", _dialog.Buttons.Select (b => $"{Number (b, b)} ({b})")));
		} else if (_popup != null) {
			lines.Add ($"== {_popup.GetType ().Name} ==");
			Draw (Property (_popup, "Content") as Element ?? _popup, lines);
		} else if (_page != null) {
			var shell = Phone.Window?.Page as Shell;
			lines.Add ($"== {(string.IsNullOrEmpty (_page.Title) ? _page.GetType ().Name : _page.Title)} =={(_page.IsBusy ? " (busy)" : "")}");
			var toolbar = _page.ToolbarItems.Where (t => !string.IsNullOrEmpty (t.Text)).Select (t => $"{Number (t, t.Text)} ({t.Text})");
			if (toolbar.Any ())
				lines.Add (string.Join ("  ", toolbar));
			Draw (_page, lines);
			if (shell != null && Phone.Popups?.Invoke ()?.Any () != true && Phone.Window!.Navigation.ModalStack.Count == 0) {
				var tabs = shell.CurrentItem?.Items.Where (s => s.IsVisible).ToList () ?? new ();
				if (tabs.Count > 1)
					lines.Add ("tabs: " + string.Join (" | ", tabs.Select (t => $"{Number (t, t.Title)} {t.Title}{(t == shell.CurrentItem!.CurrentItem ? "*" : "")}")));
			}
		} else {
			lines.Add ("(home screen: the app is not open)");
		}
		foreach (var toast in AndroidDevice.Toasts.Skip (_toasts))
			lines.Add ($"(toast: {toast})");
		_toasts = AndroidDevice.Toasts.Count;
		foreach (var intent in AndroidDevice.ExternalIntents.Skip (_intents)) {
			// What is handed over: a chooser's intent, a mail's or share's subject and text.
			var handed = intent.Extras?.Get (Android.Content.Intent.ExtraIntent) as Android.Content.Intent;
			lines.Add ($"(opened in another app: {intent.Action} {handed?.Action ?? intent.DataString}{(intent.Type != null ? " " + intent.Type : "")})");
			foreach (var (name, key) in new[] { ("subject", Android.Content.Intent.ExtraSubject), ("text", Android.Content.Intent.ExtraText) })
				if ((handed ?? intent).GetStringExtra (key) is { Length: > 0 } value)
					lines.Add ($"  {name}: {value}");
		}
		_intents = AndroidDevice.ExternalIntents.Count;
		foreach (var posted in AndroidDevice.Notifications) {
			var text = $"{posted.Notification.ContentTitle}: {posted.Notification.ContentText}";
			lines.Add ($"notification {Number (posted, text)} {text}");
		}
		return string.Join (Environment.NewLine, lines);
	}

	/// <summary>An Android dialog drawn and answered like the others: a button is tapped on it.</summary>
	static Dialog Wrap (AlertDialog dialog) =>
		new (dialog.Title ?? "", dialog.Message, dialog.ButtonTexts.Values.Where (t => t.Length > 0),
			(_, text) => dialog.GetButton (dialog.ButtonTexts.First (b => b.Value == text).Key).PerformClick ()) {
			Cancel = dialog.ButtonTexts.GetValueOrDefault ((int) DialogButtonType.Negative),
		};

	/// <summary>The back key on a shown dialog: a cancelable one is cancelled. False when no dialog takes it.</summary>
	public bool Back ()
	{
		var dialog = TopDialog ();
		if (dialog == null && TopPopup () is { } popup) {
			// The popup's dialog takes the key: the app's back handler runs if it hooks one, and the dialog is cancelled when it may be.
			(Field (popup, "OnBackButton") as EventHandler)?.Invoke (popup, EventArgs.Empty);
			popup.GetType ().GetMethod ("OnDismissedByTappingOutsideOfPopup")?.Invoke (popup, null);
			return true;
		}
		if (dialog?.Cancel is not { } cancel)
			return dialog != null;
		dialog.Answer (cancel);
		return true;
	}

	static object? Field (object owner, string name)
	{
		for (var type = owner.GetType (); type != null; type = type.BaseType)
			if (type.GetField (name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) is { } field)
				return field.GetValue (owner);
		return null;
	}

	Dialog? TopDialog () =>
		Phone.Dialogs.LastOrDefault () ?? (AndroidDevice.Dialogs.LastOrDefault () is { } shown ? _androidDialogs.GetValue (shown, Wrap) : null);

	string Number (object target, string text)
	{
		_targets.Add (target);
		_shown.Add ((target, text));
		return $"[{_targets.Count}]";
	}

	// A view drawn on the screen is loaded, as the platform tells MAUI when its view joins the window.
	static readonly MethodInfo SendLoaded = typeof (VisualElement).GetMethods (BindingFlags.Instance | BindingFlags.NonPublic)
		.Where (m => m.Name == "SendLoaded").OrderBy (m => m.GetParameters ().Length).First ();

	void Draw (Element element, List<string> lines)
	{
		if (element is VisualElement { IsVisible: false })
			return;
		if (element is VisualElement visual)
			SendLoaded.Invoke (visual, SendLoaded.GetParameters ().Select (_ => (object?) false).ToArray ());
		string? line = element switch {
			Page => null,
			Label label => Text (label, label.FormattedText?.ToString () ?? label.Text, Tappable (label)),
			Button button => Control (button, $"({button.Text}){Disabled (button)}"),
			ImageButton image => Control (image, $"(image {image.StyleId ?? image.AutomationId ?? image.Source?.ToString ()}){Disabled (image)}"),
			SearchBar or Entry or Editor => Input ((InputView) element),
			Picker picker => Control (picker, $"{picker.Title}: {(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "—")} ▾"),
			DatePicker date => Control (date, $"date: {date.Date?.ToString ("yyyy-MM-dd", CultureInfo.InvariantCulture)} ▾"),
			TimePicker time => Control (time, $"time: {time.Time:hh\\:mm} ▾"),
			CheckBox check => Control (check, check.IsChecked ? "[x]" : "[ ]"),
			Switch toggle => Control (toggle, toggle.IsToggled ? "(on)" : "(off)"),
			RadioButton radio => Control (radio, $"({(radio.IsChecked ? "•" : " ")}) {radio.Content}"),
			ActivityIndicator { IsRunning: true } => "(loading…)",
			// A view that paints its own text (a canvas label) shows that text.
			View view when Property (view, "TextContent") is string drawn => Text (view, drawn, Tappable (view)),
			WebView web => $"(web page {(web.Source as UrlWebViewSource)?.Url ?? (web.Source as HtmlWebViewSource)?.Html?.Length + " characters of HTML"})",
			_ => null,
		};
		if (line != null) {
			lines.Add (line);
			return;
		}
		if (ItemsOf (element) is { } items) {
			DrawItems (element, items, lines);
			return;
		}
		if (element is Label or Button or ImageButton or InputView or Picker or DatePicker or TimePicker or CheckBox or Switch or RadioButton or ActivityIndicator or WebView)
			return;
		var children = ((IVisualTreeElement) element).GetVisualChildren ().OfType<Element> ();
		if (element is Grid grid)
			children = children.OrderBy (c => Grid.GetRow (c)).ThenBy (c => Grid.GetColumn (c));
		var start = lines.Count;
		var number = Tappable (element) && element is not Page ? Number (element, "(tap)") : null;
		foreach (var child in children)
			Draw (child, lines);
		// A tappable area shows its number before what it holds.
		if (number != null && lines.Count > start)
			lines[start] = $"{number} {lines[start]}";
		else if (number != null)
			lines.Add (number + " (tap)");
		// A row's pieces (a horizontal stack, a grid row) share one line, as they share one on the phone.
		if (element is HorizontalStackLayout or StackLayout { Orientation: StackOrientation.Horizontal } or FlexLayout && lines.Count - start > 1) {
			var row = string.Join ("  ", lines.Skip (start));
			lines.RemoveRange (start, lines.Count - start);
			lines.Add (row);
		}
	}

	string? Text (Element element, string? text, bool tappable)
	{
		if (string.IsNullOrWhiteSpace (text))
			return tappable ? Number (element, "(tap)") + " (tap)" : null;
		if (tappable)
			return $"{Number (element, text)} {Spans (element, text)}";
		_shown.Add ((element, text));
		return Spans (element, text);
	}

	// A span that takes taps (an in-text link) carries its own number within the text, as a tappable view does.
	string Spans (Element element, string text) => element is Label { FormattedText: { } formatted }
		? string.Concat (formatted.Spans.Select (s => Tappable (s) && !string.IsNullOrEmpty (s.Text) ? $"{Number (s, s.Text)} {s.Text}" : s.Text)) : text;

	string Control (Element element, string text)
	{
		var name = (element as Button)?.Text ?? (element as Picker)?.Title ?? (element as RadioButton)?.Content?.ToString () ?? text;
		return $"{Number (element, name)} {text}";
	}

	string Input (InputView input)
	{
		var value = input is Entry { IsPassword: true } ? new string ('•', input.Text?.Length ?? 0) : input.Text;
		return $"{Number (input, input.Placeholder ?? "")} {input.Placeholder}: «{value}»{Disabled (input)}";
	}

	static string Disabled (VisualElement element) => element.IsEnabled ? "" : " (disabled)";

	static bool Tappable (Element element) => Taps (element).Any ();

	static IEnumerable<TapGestureRecognizer> Taps (Element? element) =>
		((element as View)?.GestureRecognizers ?? (element as GestureElement)?.GestureRecognizers ?? []).OfType<TapGestureRecognizer> ();

	/// <summary>The items of a list (MAUI's item views, ListView, and libraries' lists): any view with ItemsSource and ItemTemplate.</summary>
	static IEnumerable? ItemsOf (Element element)
	{
		if (element is Picker)
			return null;
		var type = element.GetType ();
		if (type.GetProperty ("ItemsSource")?.GetValue (element) is not IEnumerable items || type.GetProperty ("ItemTemplate") == null)
			return null;
		return items;
	}

	static object? Property (object owner, string name) => owner.GetType ().GetProperty (name)?.GetValue (owner);

	void DrawItems (Element list, IEnumerable items, List<string> lines)
	{
		var any = false;
		var grouped = Property (list, "IsGrouped") is true || Property (list, "IsGroupingEnabled") is true;
		foreach (var item in items) {
			any = true;
			if (grouped) {
				var header = Property (list, "GroupHeaderTemplate") is DataTemplate t ? DrawItem (list, item, t, select: false) : item?.ToString ();
				if (!string.IsNullOrEmpty (header))
					lines.Add ("# " + header);
				foreach (var inner in (IEnumerable) item!)
					lines.Add ("- " + DrawItem (list, inner, Property (list, "ItemTemplate") as DataTemplate, select: true));
			} else {
				lines.Add ("- " + DrawItem (list, item, Property (list, "ItemTemplate") as DataTemplate, select: true));
			}
		}
		if (!any) {
			if (Property (list, "EmptyView") is View empty)
				Draw (empty, lines);
			else if (Property (list, "EmptyView") is string text)
				lines.Add (text);
		}
	}

	static readonly MethodInfo RefreshIsEnabled = typeof (VisualElement).GetMethod ("RefreshIsEnabledProperty", BindingFlags.Instance | BindingFlags.NonPublic)!;
	static readonly MethodInfo SendTapped = typeof (TapGestureRecognizer).GetMethod ("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!;

	/// <summary>Draws one item on one line, through its template as the list does on the phone.</summary>
	string DrawItem (Element list, object item, DataTemplate? template, bool select)
	{
		// The item's number comes before the numbers of what it holds.
		var number = select ? Number ((list, item), "") : null;
		var shownAt = _shown.Count - 1;
		var view = template == null ? null : ItemView (list, item, template);
		var parts = new List<string> ();
		// The item is enabled as its list now is (the list does not hold the device's item views as its children).
		if (view != null) {
			RefreshIsEnabled.Invoke (view, null);
			Draw (view, parts);
		}
		var text = view == null ? item?.ToString () ?? "" : string.Join (" · ", parts.Where (p => p.Length > 0));
		if (number == null)
			return text;
		_shown[shownAt] = ((list, item), text);
		if (view != null)
			_itemOf[view] = (list, item);
		var selected = Equals (Property (list, "SelectedItem"), item) || Equals (Property (list, "CurrentItem"), item);
		return $"{number}{(selected ? " ✓" : "")} {text}";
	}

	View? ItemView (Element list, object item, DataTemplate template)
	{
		var views = _itemViews.GetOrCreateValue (list);
		if (item != null && !item.GetType ().IsValueType && views.TryGetValue (item, out var cached))
			return cached;
		var chosen = template is DataTemplateSelector selector ? selector.SelectTemplate (item, list) : template;
		var view = chosen.CreateContent () switch {
			View v => v,
			ViewCell cell => cell.View,
			_ => null,
		};
		if (view == null)
			return null;
		view.BindingContext = item;
		view.Parent = list;
		if (item != null && !item.GetType ().IsValueType)
			views[item] = view;
		return view;
	}

	/// <summary>Carries out one touch command on what was last drawn; returns what happened, or an error.</summary>
	public string Run (string command)
	{
		var words = Split (command);
		if (words.Count == 0)
			return "";
		var args = words.Skip (1).ToList ();
		switch (words[0].ToLowerInvariant ()) {
		case "tap":
			return Tap (Find (string.Join (" ", args)));
		case "type":
			if (args.Count < 1)
				return "usage: type TARGET TEXT";
			return Type (Find (args[0]), string.Join (" ", args.Skip (1)));
		case "submit":
			return Submit (Find (string.Join (" ", args)));
		case "pick":
			if (args.Count == 1)
				return Tap (Find (args[0]));
			return Pick (Find (args[0]), string.Join (" ", args.Skip (1)));
		case "answer":
			if (_dialog == null)
				return "no dialog is shown";
			var answer = _dialog.Buttons.FirstOrDefault (b => string.Equals (b, string.Join (" ", args), StringComparison.OrdinalIgnoreCase));
			if (answer == null)
				return $"the dialog has no button '{string.Join (" ", args)}'";
			_dialog.Answer (answer);
			return "";
		case "network":
			Phone.Online = args.FirstOrDefault () != "off";
			return "";
		default:
			return $"unknown command '{words[0]}'";
		}
	}

	/// <summary>Words of a command; "double quotes" keep spaces in one word.</summary>
	static List<string> Split (string command)
	{
		var words = new List<string> ();
		var word = new StringBuilder ();
		bool quoted = false, any = false;
		foreach (var c in command) {
			if (c == '"') {
				quoted = !quoted;
				any = true;
			} else if (char.IsWhiteSpace (c) && !quoted) {
				if (any)
					words.Add (word.ToString ());
				word.Clear ();
				any = false;
			} else {
				word.Append (c);
				any = true;
			}
		}
		if (any)
			words.Add (word.ToString ());
		return words;
	}

	/// <summary>A target by its number on the screen, its x:Name, or the text it shows (whole, else a part of it).</summary>
	object? Find (string what)
	{
		if (int.TryParse (what, out var n))
			return n >= 1 && n <= _targets.Count ? _targets[n - 1] : null;
		if (_dialog == null && (_popup ?? _page) is { } shown) {
			var named = Named (shown, what) ?? _itemOf.Keys.Select (v => Named (v, what)).FirstOrDefault (o => o != null);
			// Only a view the screen shows takes a touch: not one that is hidden, or whose parent is.
			if (named != null && !Hidden (named))
				return named;
		}
		return _shown.FirstOrDefault (s => string.Equals (s.Text, what, StringComparison.OrdinalIgnoreCase)).Target
			?? _shown.FirstOrDefault (s => s.Text.Contains (what, StringComparison.OrdinalIgnoreCase)).Target;
	}

	static bool Hidden (object target)
	{
		for (var element = target as Element; element != null; element = element.Parent)
			if (element is VisualElement { IsVisible: false })
				return true;
		return false;
	}

	static object? Named (Element element, string name)
	{
		for (var e = element; e != null; e = e.Parent)
			if (NameScope.GetNameScope (e) is { } scope)
				return scope.FindByName (name);
		return null;
	}

	string Tap (object? target)
	{
		switch (target) {
		case null:
			return "nothing like that is on the screen";
		case string button when _dialog != null && _dialog.Buttons.Contains (button):
			_dialog.Answer (button);
			return "";
		case Android.Service.Notification.StatusBarNotification notification:
			AndroidDevice.Tap (notification);
			return "";
		case ToolbarItem item:
			((IMenuItemController) item).Activate ();
			return "";
		case ShellSection tab:
			var shellItem = (ShellItem) tab.Parent;
			if (((IShellItemController) shellItem).ProposeSection (tab))
				shellItem.CurrentItem = tab;
			return "";
		case ValueTuple<Element, object> (var list, var item):
			return Select (list, item);
		}
		for (var element = target as Element; element != null && element is not Page; element = element.Parent) {
			if (element is VisualElement { IsEnabled: false })
				return "that is disabled";
			switch (element) {
			case IButtonController button:
				button.SendClicked ();
				return "";
			case CheckBox check:
				check.IsChecked = !check.IsChecked;
				return "";
			case Switch toggle:
				toggle.IsToggled = !toggle.IsToggled;
				return "";
			case RadioButton radio:
				radio.IsChecked = true;
				return "";
			case InputView input:
				input.Focus ();
				return "";
			case View view when Taps (target as Span ?? (Element) view).Any ():
				// A tap reaches every tap recognizer the view carries, as on Android; a tapped span's own (an in-text link) take it instead of its label's.
				var at = Centre (target as Element, view);
				foreach (var gesture in Taps (target as Span ?? (Element) view).ToList ())
					SendTapped.Invoke (gesture, new object?[] { view, (Func<IElement?, Point?>) (_ => at) });
				return "";
			case View view when _itemOf.TryGetValue (view, out var owner):
				return Select (owner.List, owner.Item);
			}
		}
		return "that does not respond to a tap";
	}

	/// <summary>Where the finger touches: the tapped element's centre, in the coordinates of the view that takes the tap. The device
	/// lays out nothing, so a layout without a size is laid out here by MAUI's own layout, at the screen's width.</summary>
	static Point Centre (Element? tapped, View view)
	{
		if (view.Width <= 0 && view is ICrossPlatformLayout layout) {
			var width = AndroidDevice.WidthPixels / AndroidDevice.Density;
			var bounds = new Rect (0, 0, width, layout.CrossPlatformMeasure (width, double.PositiveInfinity).Height);
			((IView) view).Arrange (bounds);
			layout.CrossPlatformArrange (bounds);
		}
		var centre = tapped is VisualElement shown ? new Point (shown.Width / 2, shown.Height / 2) : Point.Zero;
		for (var element = tapped as VisualElement; element != null && element != view; element = element.Parent as VisualElement)
			centre = centre.Offset (element.X, element.Y);
		return centre;
	}

	/// <summary>Picks an item in a list as a finger does: the list selects it, or, with no selection, its tap command runs.</summary>
	static string Select (Element list, object item)
	{
		switch (list) {
		case SelectableItemsView selectable when selectable.SelectionMode == SelectionMode.Multiple:
			if (!selectable.SelectedItems.Remove (item))
				selectable.SelectedItems.Add (item);
			return "";
		case SelectableItemsView selectable when selectable.SelectionMode == SelectionMode.Single:
			selectable.SelectedItem = item;
			return "";
		case CarouselView carousel:
			carousel.CurrentItem = item;
			return "";
		case ListView listView:
			listView.SelectedItem = item;
			(typeof (ListView).GetField ("ItemTapped", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue (listView) as EventHandler<ItemTappedEventArgs>)
				?.Invoke (listView, new ItemTappedEventArgs (null, item, 0));
			return "";
		}
		foreach (var name in new[] { "TapCommand", "ItemTappedCommand", "SelectionChangedCommand" }) {
			if (Property (list, name) is ICommand command && command.CanExecute (item)) {
				command.Execute (item);
				return "";
			}
		}
		if (list.GetType ().GetProperty ("SelectedItem") is { CanWrite: true } selected) {
			selected.SetValue (list, item);
			return "";
		}
		return "that list does not respond to a tap";
	}

	string Type (object? target, string text)
	{
		switch (target) {
		case string field when _dialog != null && _dialog.Fields.Any (f => f.Key == field):
			_dialog[field] = text;
			return "";
		case InputView input when input.IsEnabled && !input.IsReadOnly:
			input.Text = text;
			return "";
		case InputView:
			return "that field does not take typing";
		default:
			return target == null ? "nothing like that is on the screen" : "that is not a text field";
		}
	}

	static string Submit (object? target)
	{
		switch (target) {
		case Entry entry:
			((IEntryController) entry).SendCompleted ();
			return "";
		case SearchBar search:
			((ISearchBarController) search).OnSearchButtonPressed ();
			return "";
		default:
			return "that is not a text field";
		}
	}

	string Pick (object? target, string choice)
	{
		switch (target) {
		case Picker picker:
			// The picker lists its items by their display text (ItemDisplayBinding applied).
			var names = picker.Items.ToList ();
			var index = int.TryParse (choice, out var n) ? n - 1 : names.FindIndex (s => string.Equals (s, choice, StringComparison.OrdinalIgnoreCase));
			if (index < 0 || index >= names.Count)
				return $"the list has: {string.Join (", ", names)}";
			// The picker's dialog holds the focus while it is open, as on the phone.
			((IView) picker).IsFocused = true;
			picker.SelectedIndex = index;
			((IView) picker).IsFocused = false;
			return "";
		case DatePicker date when DateTime.TryParse (choice, CultureInfo.InvariantCulture, out var day):
			date.Date = day;
			return "";
		case TimePicker time when TimeSpan.TryParse (choice, CultureInfo.InvariantCulture, out var hour):
			time.Time = hour;
			return "";
		case ValueTuple<Element, object> (var list, _):
			var match = _shown.FirstOrDefault (s => s.Target is ValueTuple<Element, object> t && t.Item1 == list && s.Text.Contains (choice, StringComparison.OrdinalIgnoreCase)).Target;
			return match is ValueTuple<Element, object> (var l, var item) ? Select (l, item) : "the list has no such item";
		default:
			return "that is not something to pick from";
		}
	}
}
