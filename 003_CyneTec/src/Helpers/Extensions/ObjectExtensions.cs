using System.Diagnostics;

namespace CyneTec.Helpers.Extensions;

public static class ObjectExtensions
{
    public static void Log(this object source, string message, string caller = null)
        => Debug.WriteLine($"[{source?.GetType().Name}] {caller}: {message}");

    public static void Log(this object source, Exception exception, string caller = null)
        => source.Log(exception?.ToString(), caller);

    /// <summary>
    /// Whether a view is still shown in a window; any other object is alive while it exists.
    /// </summary>
    public static bool IsAlive(this object source) => source is VisualElement element ? element.Window != null : source != null;

    /// <summary>
    /// The value of the named property, null when the object or the name is missing.
    /// </summary>
    public static object GetPropertyValue(this object source, string propertyName)
        => string.IsNullOrEmpty(propertyName) ? null : source?.GetType().GetProperty(propertyName)?.GetValue(source);
}
