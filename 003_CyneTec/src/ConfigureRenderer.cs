namespace CyneTec;

/// <summary>
/// Registers the app's own handlers for the controls they draw.
/// </summary>
public static class ConfigureRenderer
{
    public static MauiAppBuilder RegisterCompatibilityRenderer(MauiAppBuilder builder)
    {
        builder.ConfigureMauiHandlers(handlers =>
        {
        });

        return builder;
    }
}
