// Stands in for Mopups' PopupPage: a page shown over the current one.
using Microsoft.Maui.Controls;

namespace Mopups.Pages;

public class PopupPage : ContentPage
{
	public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
		BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

	public bool CloseWhenBackgroundIsClicked
	{
		get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
		set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
	}

	public event EventHandler BackgroundClicked;

	/// <summary>A tap on the background around the popup: closes it when allowed.</summary>
	public async Task SendBackgroundClick()
	{
		BackgroundClicked?.Invoke(this, EventArgs.Empty);
		if (OnBackgroundClicked() && CloseWhenBackgroundIsClicked)
			await Services.MopupService.Instance.RemovePageAsync(this);
	}

	protected virtual bool OnBackgroundClicked() => true;
}
