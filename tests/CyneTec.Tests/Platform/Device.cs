using Application = Android.App.Application;

namespace CyneTec.Tests.Platform;

// The device is one per process: the tests that use it share the "Device" collection (defined with the start's tests).
static class Device
{
    static bool started;

    /// <summary>Starts the app's process on the device once, as Android does before anything else runs.</summary>
    public static void Start()
    {
        if (started)
            return;
        started = true;
        Application.Start(new Application());
    }
}
