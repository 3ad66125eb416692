// Stands in for CommunityToolkit.Maui: its XAML namespace and the namespaces the app only imports.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Converters")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Alerts { static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Behaviors { static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Extensions { static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Core { static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Core.Extensions { static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Layouts { static class NamespaceMarker { } }
