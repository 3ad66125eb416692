using Application = Android.App.Application;
using Xunit;

namespace CyneTec.Tests.Platform;

// The device stand-in is one per process, so the tests that use it run one at a time.
[CollectionDefinition("Device", DisableParallelization = true)]
public class DeviceCollection
{
}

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
