using CyneTec.Navigation;
using CyneTec.ViewModels;
using CyneTec.Views.Pages;
using Microsoft.Extensions.DependencyInjection;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Core;

// Navigation opens the page the services make for it, with its registered view model, which gets its page;
// going back takes it away again.
[Collection("Device")]
public class NavigationServiceTests
{
    // A window with a plain page in a navigation page, over the app's resources (as App.xaml loads them).
    class Start : Application
    {
        public Start()
        {
            Resources = new App().Resources;
            Current = this;
        }

        protected override Window CreateWindow(Microsoft.Maui.IActivationState state) => new(new NavigationPage(new ContentPage()));
    }

    [Fact]
    public void PushesTheRegisteredPageWithItsViewModel_AndPopsBack() => CoreDevice.Run(() =>
    {
        var services = CoreDevice.Start(s =>
        {
            // The service stop screen reads no data, so it is given no data service here.
            s.AddSingleton<CyneTec.Services.IDataService>(_ => null);
            s.AddTransient<ServiceStopViewModel>();
            s.AddTransient<ServiceStopPage>();
        });
        var window = Phone.OpenWindow(new Start(), services);
        var navigation = services.GetRequiredService<INavigationService>();

        CoreDevice.Wait(navigation.PushToPageAsync<ServiceStopPage>());
        Phone.Looper.Settle(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(5));

        var page = Assert.IsType<ServiceStopPage>(window.Page.Navigation.NavigationStack.Last());
        var viewModel = Assert.IsType<ServiceStopViewModel>(page.BindingContext);
        Assert.Same(page, viewModel.CurrentPage);
        Assert.True(viewModel.IsPushPageWithNavService);
        Assert.Equal(2, navigation.GetNumberStack());

        CoreDevice.Wait(navigation.PopPageAsync());
        Assert.Equal(1, navigation.GetNumberStack());
        Assert.Null(viewModel.CurrentPage);
    });
}
