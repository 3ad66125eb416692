// Stands in for CommunityToolkit.Maui's builder extension.
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui;

public static class AppHostBuilderExtensions
{
	// The toolkit's views here need no handlers of their own, so there is nothing to register.
	public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
}
