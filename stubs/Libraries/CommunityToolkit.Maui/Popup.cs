// Stands in for CommunityToolkit.Maui's v1 Popup and its page extensions.
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Views;

/// <summary>A view shown over a page until it is closed; its result is handed to whoever opened it.</summary>
[ContentProperty(nameof(Content))]
public class Popup : Element
{
	public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(Popup),
		propertyChanged: (bindable, oldValue, newValue) => ((Popup)bindable).OnContentChanged((View)oldValue, (View)newValue));

	public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(Popup), Colors.White);

	public static readonly BindableProperty SizeProperty = BindableProperty.Create(nameof(Size), typeof(Size), typeof(Popup), default(Size));

	public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create(nameof(HorizontalOptions), typeof(LayoutAlignment), typeof(Popup), LayoutAlignment.Center);

	public static readonly BindableProperty VerticalOptionsProperty = BindableProperty.Create(nameof(VerticalOptions), typeof(LayoutAlignment), typeof(Popup), LayoutAlignment.Center);

	public static readonly BindableProperty CanBeDismissedByTappingOutsideOfPopupProperty = BindableProperty.Create(nameof(CanBeDismissedByTappingOutsideOfPopup), typeof(bool), typeof(Popup), true);

	readonly TaskCompletionSource<object> result = new();

	public View Content
	{
		get => (View)GetValue(ContentProperty);
		set => SetValue(ContentProperty, value);
	}

	public Color Color
	{
		get => (Color)GetValue(ColorProperty);
		set => SetValue(ColorProperty, value);
	}

	public Size Size
	{
		get => (Size)GetValue(SizeProperty);
		set => SetValue(SizeProperty, value);
	}

	public LayoutAlignment HorizontalOptions
	{
		get => (LayoutAlignment)GetValue(HorizontalOptionsProperty);
		set => SetValue(HorizontalOptionsProperty, value);
	}

	public LayoutAlignment VerticalOptions
	{
		get => (LayoutAlignment)GetValue(VerticalOptionsProperty);
		set => SetValue(VerticalOptionsProperty, value);
	}

	public bool CanBeDismissedByTappingOutsideOfPopup
	{
		get => (bool)GetValue(CanBeDismissedByTappingOutsideOfPopupProperty);
		set => SetValue(CanBeDismissedByTappingOutsideOfPopupProperty, value);
	}

	/// <summary>The value given to Close, or that of a tap outside the popup.</summary>
	public object ResultWhenUserTapsOutsideOfPopup { get; set; }

	public Task<object> Result => result.Task;

	public event EventHandler<PopupOpenedEventArgs> Opened;

	public event EventHandler<PopupClosedEventArgs> Closed;

	public void Close(object result = null) => OnClosed(result, false);

	/// <summary>What a tap outside the popup does: it closes only when allowed to.</summary>
	public void OnDismissedByTappingOutsideOfPopup()
	{
		if (CanBeDismissedByTappingOutsideOfPopup)
			OnClosed(ResultWhenUserTapsOutsideOfPopup, true);
	}

	internal void OnOpened() => Opened?.Invoke(this, PopupOpenedEventArgs.Empty);

	void OnClosed(object value, bool wasDismissedByTappingOutsideOfPopup)
	{
		if (!result.TrySetResult(value))
			return;
		PopupExtensions.Shown.Remove(this);
		Closed?.Invoke(this, new PopupClosedEventArgs(value, wasDismissedByTappingOutsideOfPopup));
	}

	protected override void OnBindingContextChanged()
	{
		base.OnBindingContextChanged();
		if (Content is not null)
			SetInheritedBindingContext(Content, BindingContext);
	}

	void OnContentChanged(View oldContent, View newContent)
	{
		if (oldContent is not null)
			oldContent.Parent = null;
		if (newContent is null)
			return;
		newContent.Parent = this;
		SetInheritedBindingContext(newContent, BindingContext);
	}
}

public class PopupOpenedEventArgs : EventArgs
{
	public static new PopupOpenedEventArgs Empty { get; } = new();
}

public class PopupClosedEventArgs(object result, bool wasDismissedByTappingOutsideOfPopup) : EventArgs
{
	public object Result { get; } = result;

	public bool WasDismissedByTappingOutsideOfPopup { get; } = wasDismissedByTappingOutsideOfPopup;
}

public static class PopupExtensions
{
	/// <summary>The popups shown, the last on top.</summary>
	public static List<Popup> Shown { get; } = new();

	/// <summary>Shows the popup over the page.</summary>
	public static void ShowPopup(this Page page, Popup popup)
	{
		// No popup is drawn in this stub. Showing one only sets the page as its parent, adds it to
		// Shown and raises Opened. In the toolkit, ShowPopup puts the popup on screen through a
		// platform handler.
		popup.Parent = page;
		Shown.Add(popup);
		popup.OnOpened();
	}

	/// <summary>Shows the popup over the page and completes with its result once it is closed.</summary>
	public static Task<object> ShowPopupAsync(this Page page, Popup popup)
	{
		page.ShowPopup(popup);
		return popup.Result;
	}
}
