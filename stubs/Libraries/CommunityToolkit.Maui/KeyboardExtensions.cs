// Stands in for CommunityToolkit.Maui's soft keyboard extensions (the device's keyboard follows the focus).
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Core.Platform;

public static class KeyboardExtensions
{
	/// <summary>On a touch device the soft keyboard shows while a text input has the focus.</summary>
	public static bool IsSoftKeyboardShowing(this ITextInput targetView) => targetView is IView { IsFocused: true };

	/// <summary>Focuses the input, which brings the soft keyboard up; false when the input can't take the focus.</summary>
	public static Task<bool> ShowKeyboardAsync(this ITextInput targetView, CancellationToken token)
	{
		token.ThrowIfCancellationRequested();
		return Task.FromResult(targetView is VisualElement element && (element.IsFocused || element.Focus()));
	}
}
