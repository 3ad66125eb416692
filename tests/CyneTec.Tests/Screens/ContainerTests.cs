using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Screens;

// Every page and popup the app registers is created from its container, with its view model and
// its view, as navigation creates them, and each binding finds its member on the view model.
[Collection("Device")]
public class ContainerTests
{
    sealed class PlatformApp(IServiceProvider services, Microsoft.Maui.IApplication application) : Microsoft.Maui.IPlatformApplication
    {
        public IServiceProvider Services => services;
        public Microsoft.Maui.IApplication Application => application;
    }

    [Fact]
    public void Every_registered_screen_is_created_from_the_container()
    {
        var context = SynchronizationContext.Current;
        try
        {
            Phone.Install(Path.Combine(Path.GetTempPath(), "cynetec-screens-test"), typeof(App).Assembly);
            var services = MauiProgram.CreateMauiApp().Services;
            Microsoft.Maui.IPlatformApplication.Current = new PlatformApp(services, services.GetRequiredService<Microsoft.Maui.IApplication>());
            // The market the user picked on the first start; the screens read it.
            CyneTec.Helpers.UserSetting.Set(CyneTec.Helpers.StorageKey.Locale, "VN");
            var failures = new List<string>();
            AppContext.SetSwitch("Microsoft.Maui.RuntimeFeature.EnableMauiDiagnostics", true);
            Microsoft.Maui.Controls.Xaml.Diagnostics.BindingDiagnostics.BindingFailed += (_, e) =>
                failures.Add($"{e.XamlSourceInfo?.SourceUri}:{e.XamlSourceInfo?.LineNumber}: {string.Format(e.Message, e.MessageArgs ?? [])}");
            // The cropping page is made by its caller around the photo to crop.
            foreach (var screen in new ServiceCollection().AddApplication().Select(d => d.ServiceType)
                         .Where(t => typeof(Element).IsAssignableFrom(t) && t != typeof(Views.Pages.PhotoCroppingPage)).Distinct())
            {
                try
                {
                    services.GetRequiredService(screen);
                }
                catch (Exception e)
                {
                    failures.Add($"{screen.Name}: {e.GetBaseException().Message} {e.GetBaseException().StackTrace}");
                }
            }

            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }
        finally
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }
    }
}
