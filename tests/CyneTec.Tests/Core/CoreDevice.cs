using CyneTec.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Mopups.Services;
using Stubs.Device;

namespace CyneTec.Tests.Core;

// The device with a fresh data folder, and the app's services as the MAUI application hands them to ServiceHelper.
static class CoreDevice
{
    sealed class PlatformApp(IServiceProvider services) : IPlatformApplication
    {
        public IServiceProvider Services { get; } = services;
        public Microsoft.Maui.IApplication Application => null;
    }

    public static IServiceProvider Start(Action<IServiceCollection> register = null)
    {
        Phone.Install(Path.Combine(Path.GetTempPath(), "cynetec-core-" + Guid.NewGuid().ToString("N")), typeof(App).Assembly);
        var builder = MauiApp.CreateBuilder();
        builder.Services.AddSingleton(MopupService.Instance);
        builder.Services.AddSingleton<IPopupNavigationService, PopupNavigationService>();
        builder.Services.AddSingleton<INavigationCommunityPopupService, NavigationCommunityPopupService>();
        builder.Services.AddSingleton<INavigationService, NavigationService>();
        register?.Invoke(builder.Services);
        var services = builder.Build().Services;
        IPlatformApplication.Current = new PlatformApp(services);
        return services;
    }

    /// <summary>Lets the main thread run until the task (started on it) has completed.</summary>
    public static void Wait(Task task)
    {
        Xunit.Assert.True(Phone.Looper.Loop(() => task.IsCompleted, TimeSpan.FromSeconds(10)));
        task.GetAwaiter().GetResult();
    }

    /// <summary>The test with the process's cultures put back after it (the app sets them for the whole process).</summary>
    public static Action KeepingCulture(Action test) => () =>
    {
        var (culture, uiCulture) = (System.Globalization.CultureInfo.CurrentCulture, System.Globalization.CultureInfo.CurrentUICulture);
        var (threadCulture, threadUiCulture) = (System.Globalization.CultureInfo.DefaultThreadCurrentCulture, System.Globalization.CultureInfo.DefaultThreadCurrentUICulture);
        var strings = Resources.Languages.Resources.Culture;
        try
        {
            test();
        }
        finally
        {
            (System.Globalization.CultureInfo.CurrentCulture, System.Globalization.CultureInfo.CurrentUICulture) = (culture, uiCulture);
            (System.Globalization.CultureInfo.DefaultThreadCurrentCulture, System.Globalization.CultureInfo.DefaultThreadCurrentUICulture) = (threadCulture, threadUiCulture);
            Resources.Languages.Resources.Culture = strings;
        }
    };

    /// <summary>Runs the test on the device's main thread and gives the test thread its own context back.</summary>
    public static void Run(Action test)
    {
        var context = SynchronizationContext.Current;
        try
        {
            test();
        }
        finally
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }
    }
}
