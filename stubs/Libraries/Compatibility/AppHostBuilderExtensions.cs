// Stands in for Microsoft.Maui.Controls.Compatibility's hosting extension (its layouts are in MAUI Controls itself).
namespace Microsoft.Maui.Controls.Compatibility.Hosting;

public static class AppHostBuilderExtensions
{
	// The compatibility renderers are Android views; the layouts the app uses need no registration.
	public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder) => builder;
}
