using Android.App;
using Android.Runtime;

namespace CyneTec;

/// <summary>
/// The app's Android application: the device creates it when the app's process starts, and it
/// builds the MAUI app.
/// </summary>
[Application]
public class MainApplication : MauiApplication
{
    protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
