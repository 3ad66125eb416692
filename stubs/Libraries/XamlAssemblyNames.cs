// Stands in for the libraries' own assemblies when XAML is inflated at run time: their names, as the app's clr-namespace imports give them, load this assembly.
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Stubs.Libraries;

static class XamlAssemblyNames
{
	static readonly HashSet<string> Names =
	[
		"BarcodeScanning.Native.Maui", "Camera.MAUI", "FFImageLoading.Maui", "Maui.GoogleMaps", "Mopups", "OnScreenSizeMarkup.Maui",
		"Sharpnado.CollectionView.Maui", "SkiaSharp.Views.Maui.Controls"
	];

	[ModuleInitializer]
	internal static void Register() =>
		AppDomain.CurrentDomain.AssemblyResolve += (_, args) =>
			Names.Contains(new AssemblyName(args.Name).Name ?? "") ? typeof(XamlAssemblyNames).Assembly : null;
}
