/*
 * Static helpers that swap the page shown in the first application window. SetMainPage is where
 * that page gets replaced, and both RefreshAppAsync and ProcessResignAsync call it after tearing
 * down the current AppShell root. That teardown runs while Constant.IsPushPage is raised and is
 * followed by a forced garbage collection. Each flow hooks the new page's Loaded event to finish
 * cleanup once, including removing the overlay through the shared _screenOverlayService field, and
 * then unhooks itself.
 */
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.Views.Pages;
using CyneTec.Views.Themes;

namespace CyneTec.Helpers;

public static class AppHelpers
{
    /// <summary>
    /// Resolved once, when the class is first used, and shared by both rebuild flows to clear the
    /// overlay after the new page loads.
    /// </summary>
    private static readonly IScreenOverlayService _screenOverlayService = ServiceHelper.GetService<IScreenOverlayService>();

    public static Page CurrentMainPage
    {
        get
        {
            try
            {
                // Reads the page of the first window; when the application, the window list or the
                // page is absent, the result is null.
                return Application.Current?.Windows?.FirstOrDefault()?.Page ??
                throw new InvalidOperationException("No main page found. Ensure the app has valid main page");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }

    public static void SetMainPage(Page newPage)
    {
        if (newPage == null)
        {
            throw new ArgumentNullException(nameof(newPage), "New MainPage cannot be null.");
        }

        var app = Application.Current;
        if (app == null)
        {
            throw new InvalidOperationException("Current Application instance available.");
        }

        // Ensure the app has at least one window and set its main page
        if (app.Windows.Count == 0)
        {
            throw new InvalidOperationException("No Windows available in the current Application.");
        }

        // On Android API 35 and later, every page except AppShell gets top padding equal to the
        // status bar height and bottom padding equal to the navigation bar height, so 24 and 48
        // give Thickness(0, 24, 0, 48).
        if (OperatingSystem.IsAndroidVersionAtLeast(35) && newPage is not AppShell)
        {
            var deviceService = ServiceHelper.GetService<IDeviceService>();
            var navBarH = deviceService.GetNavigationBarHeight();
            var statusBarH = deviceService.GetStatusBarHeight();

            // Set padding for MainPage to give space for the bar
            newPage.Padding = new Thickness(0, statusBarH, 0, navBarH);
        }

        // Only the first window's page is replaced; any other windows keep their pages.
        app.Windows[0].Page = newPage;
    }

    internal static async Task RefreshAppAsync()
    {
        var app = Application.Current as App;
        // The whole rebuild is skipped while the app reports itself as sleeping or covered.
        if (app != null && app.IsAppSleepingOrCovered)
        {
            return;
        }

        // The Loaded handler clears this variable after calling TearDown and then unhooks itself,
        // so the old shell is torn down at most once.
        var oldShell = Shell.Current; // keep old shell
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            // The flag is true only while the old root is removed and memory is collected; it is
            // reset before the new shell is built.
            Constant.IsPushPage = true;
            var oldAppShell = oldShell as AppShell;
            if (oldAppShell != null)
            {
                await oldAppShell.RemoveRootAsync();
                await CoreMethodsExtensions.ForceGarbageCollectorAsync();
            }
            Constant.IsPushPage = false;

            // new shell
            var newShell = new AppShell();
            // Subscribed before the shell becomes the main page so that its first Loaded event
            // reaches the handler; C# allows the local function to be declared further down.
            newShell.Loaded += OnNewShellLoaded;

            AppHelpers.SetMainPage(newShell);

            // remove old shell
            void OnNewShellLoaded(object sender, EventArgs e)
            {
                oldShell?.TearDown();
                oldShell = null;

                ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor(ThemeUtil.GetBackgroundCoverColor(), false);
                _screenOverlayService.RemoveOverlay();
                // Unsubscribing here makes the cleanup run for the first Loaded event only.
                newShell.Loaded -= OnNewShellLoaded;
            }
        });
    }

    internal static async Task ProcessResignAsync()
    {
        // Cleared first, before the current shell is torn down and the loading page replaces it.
        AppShell.Initialized = false;

        // Process Resign
        Constant.IsPushPage = true;
        var currentShell = Shell.Current as AppShell;
        if (currentShell != null)
        {
            await currentShell.RemoveRootAsync();
            await CoreMethodsExtensions.ForceGarbageCollectorAsync();
        }
        Constant.IsPushPage = false;

        var loadingPage = new LoadingPage();

        loadingPage.Loaded += OnLoadingPageLoaded;
        SetMainPage(loadingPage);

        void OnLoadingPageLoaded(object sender, EventArgs e)
        {
            // Drops the captured shell reference once the loading page has loaded.
            currentShell = null;
            loadingPage.Loaded -= OnLoadingPageLoaded;

            _screenOverlayService.RemoveOverlay();
        }
    }
}
