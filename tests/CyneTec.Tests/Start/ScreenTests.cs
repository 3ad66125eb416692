/*
 * Drives a small app of three classes on the stub phone through text commands and reads back what
 * the screen renders. Open installs the phone with this assembly, builds the MAUI app and opens
 * its window. The tests type, tap, answer and press back, and let the looper settle before reading
 * the screen.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Start;

/// <summary>
/// Classes marked Device share the phone's static state, so this collection's tests run apart from
/// every other test.
/// </summary>
[CollectionDefinition("Device", DisableParallelization = true)]
public class DeviceCollection;

// The rules the start's jobs rest on: what the user types reaches the page, an alert waits for the
// user's answer, and a page that navigation shows gets its Appearing (where the app's view models load).
[Collection("Device")]
public class ScreenTests
{
    class App : Application
    {
        /// <summary>
        /// The form sits in a NavigationPage so the button's PushAsync has a stack to push onto.
        /// </summary>
        protected override Window CreateWindow(Microsoft.Maui.IActivationState state) => new(new NavigationPage(new Form()));
    }

    class Form : ContentPage
    {
        public Form()
        {
            var name = new Entry { Placeholder = "Name" };
            var go = new Button { Text = "Go" };
            // The alert shows the typed name and waits for an answer, and only Yes pushes the
            // welcome page carrying that name.
            go.Clicked += async (_, _) =>
            {
                if (await DisplayAlertAsync("Sure?", name.Text, "Yes", "No"))
                    await Navigation.PushAsync(new Welcome(name.Text));
            };
            Content = new VerticalStackLayout { Children = { name, go } };
        }
    }

    class Welcome(string name) : ContentPage
    {
        /// <summary>
        /// The content is set on appearing, so Welcome Ann shows only if navigation raises
        /// Appearing.
        /// </summary>
        protected override void OnAppearing() => Content = new Label { Text = "Welcome " + name };
    }

    [Fact]
    public void Typed_text_reaches_the_page_and_the_answered_alert_leads_to_an_appearing_page()
    {
        // The device makes this thread its main thread; the test thread gets its own context back after.
        var context = SynchronizationContext.Current;
        try
        {
            Run();
        }
        finally
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }
    }

    [Fact]
    public void A_toolkit_popup_is_drawn_over_the_page_takes_touches_and_the_back_key_cancels_it()
    {
        var context = SynchronizationContext.Current;
        try
        {
            Open();
            // The phone is given PopupExtensions.Shown as its source of popups before the popup
            // opens.
            Phone.Popups = () => PopupExtensions.Shown;
            var name = new Entry { Placeholder = "Nickname" };
            var popup = new Popup { Content = new VerticalStackLayout { Children = { name, new Button { Text = "Save" } } }, ResultWhenUserTapsOutsideOfPopup = "cancelled" };
            // The result task stays pending until the popup closes, and the back key closes it
            // with the outside-tap result, cancelled.
            var result = Phone.Window!.Page!.ShowPopupAsync(popup);
            // While the popup is up, the page's Go button is not drawn.
            Assert.DoesNotContain("(Go)", Phone.Screen.Render());
            Assert.Equal("", Phone.Screen.Run("type Nickname Ann"));
            Assert.Equal("Ann", name.Text);
            Assert.True(Phone.Screen.Back());
            Assert.Equal("cancelled", result.Result);
            Assert.Contains("(Go)", Phone.Screen.Render());
        }
        finally
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }
    }

    static void Open()
    {
        Phone.Install(Path.Combine(Path.GetTempPath(), "cynetec-screen-test"), typeof(App).Assembly);
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();
        var services = builder.Build().Services;
        Phone.OpenWindow(services.GetRequiredService<Microsoft.Maui.IApplication>(), services);
    }

    static void Run()
    {
        Open();

        Assert.Contains("Name: «»", Phone.Screen.Render());
        Assert.Equal("", Phone.Screen.Run("type Name Ann"));
        Assert.Equal("", Phone.Screen.Run("tap Go"));
        // Settling lets the asynchronous click handler reach its alert before the screen is read.
        Phone.Looper.Settle(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(5));
        Assert.Contains("== Sure? ==", Phone.Screen.Render());
        Assert.Equal("", Phone.Screen.Run("answer Yes"));
        Phone.Looper.Settle(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(5));
        Assert.Contains("Welcome Ann", Phone.Screen.Render());
    }
}
