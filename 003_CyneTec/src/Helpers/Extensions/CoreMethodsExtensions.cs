namespace CyneTec.Helpers.Extensions;

public static class CoreMethodsExtensions
{
    /// <summary>
    /// Shows the shell tab whose page is TPage (AppShell routes each tab as its page's name with "Tab").
    /// </summary>
    public static Task SwitchTabAsync<TPage>() where TPage : Page
        => Shell.Current?.GoToAsync($"//{typeof(TPage).Name}Tab", false) ?? Task.CompletedTask;

    public static Task ForceGarbageCollectorAsync() => Task.Run(() =>
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
    });

    /// <summary>
    /// Disconnects a shell that is no longer shown from its platform views.
    /// </summary>
    public static void TearDown(this Shell shell)
    {
        shell.Handler?.DisconnectHandler();
        shell.BindingContext = null;
    }
}
