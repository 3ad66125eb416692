// Stands in for Microsoft.Maui.Controls.Compatibility's hosting extension (its layouts are in MAUI Controls itself).
using System.Reflection;

namespace Microsoft.Maui.Controls.Compatibility.Hosting;

public static class AppHostBuilderExtensions
{
	// The compatibility renderers are Android views; the layouts the app uses need no registration,
	// only MAUI's switch that lets them be created, which the real extension turns on.
	public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder)
	{
		typeof(Element).Assembly.GetType("Microsoft.Maui.Controls.Hosting.CompatibilityCheck")
			?.GetMethod("UseCompatibility", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
			?.Invoke(null, null);
		return builder;
	}
}
