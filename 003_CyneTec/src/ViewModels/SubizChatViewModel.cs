/*
 * Hosts a chat page whose HTML content is fetched as text, and temporarily reshapes the page that
 * was showing when it opened. InitAsync records that page from Shell, and InitializeAsync uses it
 * to hide its chat button, switch the keyboard to resize mode and start listening for keyboard
 * events. OnKeyboardShowing hides that page's content and tab bar, and ViewIsDestroyedAsync undoes
 * every one of these changes. App resume and sleep events are passed on to ModalLifecycleHelper.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Helpers.Foundations;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class SubizChatViewModel : BaseViewModel, IApplicationLifecycleAware
{
    [ObservableProperty]
    private string _subizHtml;

    private readonly IDeviceService _deviceService;

    /// <summary>
    /// Later methods read this page without checking it, so InitAsync has to run before them.
    /// </summary>
    private ContentPage _previousPage;

    public SubizChatViewModel(IDataService dataService)
        : base(dataService, true, false, false, false)
    {
        _deviceService = ServiceHelper.GetService<IDeviceService>();
    }

    [RelayCommand]
    private async Task CloseAsync()
    {
        await NavigationService.PopPageAsync(true, true);
    }

    public override async Task InitAsync(object initData)
    {
        // This is read before base.InitAsync, so it holds the page Shell shows at the moment this
        // view model starts up.
        _previousPage = Shell.Current.CurrentPage as ContentPage;
        await base.InitAsync(initData);
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        try
        {
            // If any step in this block throws, the steps after it are skipped and the exception
            // is dropped, so the listener and button changes only happen after a successful fetch.
            SubizHtml = await S3Helper.GetTextAsync(Apis.Environment.SubizRequest, true);
            // This is undone by SetPanKeyboardInput in ViewIsDestroyedAsync.
            _deviceService.SetResizeKeyboardInput();
            // The same method reference is passed to RemoveListener on destroy, so the
            // subscription is released.
            ListenerManager.Instance.AddListener("KeyboardShow", OnKeyboardShowing);
            (_previousPage.BindingContext as BaseViewModel).IsShowButtonSubizChat = false;
        }
        catch (Exception)
        {
        }
    }

    private void OnKeyboardShowing(object obj)
    {
        // Thanks to this check, repeated keyboard events hide the page only once; only
        // ViewIsDestroyedAsync makes it visible again.
        if (_previousPage.Content.IsVisible == true)
        {
            Shell.SetTabBarIsVisible(_previousPage, false);
            _previousPage.Content.IsVisible = false;
        }
    }

    public override async Task ViewIsDestroyedAsync()
    {
        await base.ViewIsDestroyedAsync();
        // The listener is removed before the page is restored, so the handler no longer hides it
        // afterwards.
        ListenerManager.Instance.RemoveListener("KeyboardShow", OnKeyboardShowing);
        _deviceService.SetPanKeyboardInput();
        Shell.SetTabBarIsVisible(_previousPage, true);
        _previousPage.Content.IsVisible = true;
        (_previousPage.BindingContext as BaseViewModel).IsShowButtonSubizChat = true;
    }

    [ObservableProperty]
    private Thickness _gridMargin = new(0,0,0,0);
    
    [ObservableProperty]
    private Thickness _contentMagrin = new(0,0,0,0);
    
    /// <summary>
    /// The modal lifecycle handling is done by the helper; this class adds nothing of its own.
    /// </summary>
    public void OnResume()
    {
        ModalLifecycleHelper.OnResume();
    }
 
    public void OnSleep()
    {
        ModalLifecycleHelper.OnSleep();
    }
}
