// Stands in for Mopups' popup navigation: the stack of popups shown over the app's window.
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using Mopups.Pages;

namespace Mopups.Interfaces
{
	public interface IPopupNavigation
	{
		IReadOnlyList<PopupPage> PopupStack { get; }

		Task PushAsync(PopupPage page, bool animate = true);

		Task PopAsync(bool animate = true);

		Task PopAllAsync(bool animate = true);

		Task RemovePageAsync(PopupPage page, bool animate = true);
	}
}

namespace Mopups.Services
{
	using Mopups.Interfaces;

	public class MopupService
	{
		static IPopupNavigation instance;

		public static IPopupNavigation Instance => instance ??= new PopupNavigation();
	}

	sealed class PopupNavigation : IPopupNavigation
	{
		readonly List<PopupPage> stack = [];

		public IReadOnlyList<PopupPage> PopupStack => stack;

		public Task PushAsync(PopupPage page, bool animate = true)
		{
			if (stack.Contains(page))
				throw new InvalidOperationException("This popup is already shown");
			// The popup takes the window's page as parent, so it finds the app's resources, and, as on the phone, a
			// native side in the window's context, so it shows what it asks of its page (alerts, action sheets).
			page.Parent ??= Application.Current?.Windows.FirstOrDefault()?.Page;
			if (page.Handler is null && page.Parent?.Handler?.MauiContext is { } context)
				page.Handler = new PopupPageHandler(context);
			stack.Add(page);
			page.SendAppearing();
			return Task.CompletedTask;
		}

		public Task PopAsync(bool animate = true) =>
			stack.Count == 0 ? throw new IndexOutOfRangeException("No Page in PopupStack") : RemovePageAsync(stack[^1], animate);

		public async Task PopAllAsync(bool animate = true)
		{
			while (stack.Count > 0)
				await RemovePageAsync(stack[^1], animate);
		}

		public Task RemovePageAsync(PopupPage page, bool animate = true)
		{
			if (!stack.Remove(page))
				throw new InvalidOperationException("The page has not been pushed yet or has been removed already");
			page.SendDisappearing();
			page.Handler = null;
			page.Parent = null;
			return Task.CompletedTask;
		}
	}

	/// <summary>A popup's native side: blank, as the device draws the popup as text.</summary>
	sealed class PopupPageHandler : ViewHandler<IView, object>
	{
		public PopupPageHandler(IMauiContext context) : base(new PropertyMapper<IView, PopupPageHandler>()) => SetMauiContext(context);

		protected override object CreatePlatformView() => new object();
	}
}

namespace Mopups.Hosting
{
	public static class AppHostBuilderExtensions
	{
		// Popups are kept by MopupService; no handler needs registering here.
		public static MauiAppBuilder ConfigureMopups(this MauiAppBuilder builder) => builder;
	}
}

namespace Mopups.Enums
{
	static class NamespaceMarker { }
}
