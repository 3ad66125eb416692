/*
 * Page base that tracks whether the on-screen keyboard is open by comparing the page height with
 * the first height it saw. It hides the Shell tab bar while the keyboard is open. The keyboard
 * input mode is set each time the page appears and set back to pan when it disappears. A change in
 * keyboard state only updates the tab bar after a short delay, on the main thread.
 */
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Helpers;

namespace CyneTec.Views.Pages.BasePages;

public abstract class KeyboardStateHandleBasePage : BasePage
{

    private const float _thresholdHeight = 0.2f;
    private double _defaultSize;

    private bool _previousIsKeyboardShowing;

    /// <summary>
    /// Marks the page as one that holds inputs and subscribes to its own size changes, which is
    /// where keyboard detection happens.
    /// </summary>
    protected KeyboardStateHandleBasePage()
    {
        PageAttachedProperties.SetHasInputPage(this, true);
        SizeChanged += KeyBoardStateHandleBasePage_SizeChangedAsync;
    }

    protected override void OnAppearing()
    {
        bool IsShowVerifyInput = false;
        // Only a PhotoRegistrationViewModel whose IsShowVerifyInput is true selects pan mode; any
        // other binding context gets resize mode.
        var viewModel = BindingContext as PhotoRegistrationViewModel;
        if(viewModel!=null)
        {
            IsShowVerifyInput = viewModel?.IsShowVerifyInput ?? false;
        }
        if (IsShowVerifyInput)
        {
            ServiceHelper.GetService<IDeviceService>().SetPanKeyboardInput();
        }
        else
        {
            ServiceHelper.GetService<IDeviceService>().SetResizeKeyboardInput();
        }

        _previousIsKeyboardShowing = false;

        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        // Leaving the page always returns to pan mode and clears the stored keyboard state, so the
        // next appearance starts with the keyboard treated as closed.
        ServiceHelper.GetService<IDeviceService>().SetPanKeyboardInput();
        _previousIsKeyboardShowing = false;
        base.OnDisappearing();
    }

    private async void KeyBoardStateHandleBasePage_SizeChangedAsync(object? sender, EventArgs e)
    {
        if (Height <= 0)
        {
            return;
        }

        // The first positive height is kept as the full height for the rest of the page's life.
        _defaultSize = _defaultSize != 0 ? _defaultSize : Height;
        // The keyboard counts as shown when the height drops by more than 20% of the full height;
        // with 800 full, a height of 600 (drop 200 > 160) counts, but 700 (drop 100) does not.
        bool isKeyboardShowing = _defaultSize > Height ? (_defaultSize - Height) > (_defaultSize * _thresholdHeight) : false;
        
        if (_previousIsKeyboardShowing != isKeyboardShowing)
        {
            _previousIsKeyboardShowing = isKeyboardShowing;
            await PostDelayedActionAsync(async () =>
            {
                await Task.Delay(1);
                Shell.SetTabBarIsVisible(this, !isKeyboardShowing);
            }, TimeSpan.FromMicroseconds(100));
        }
    }

    /// <summary>
    /// After the delay, runs the action directly when already on the main thread; otherwise it
    /// queues the action there, since Shell tab bar changes are UI work.
    /// </summary>
    private async Task PostDelayedActionAsync(Action action, TimeSpan delay)
    {
        await Task.Delay(delay);

        if (MainThread.IsMainThread)
        {
            action?.Invoke();
        }
        else
        {
            MainThread.BeginInvokeOnMainThread(action);
        }
    }
}
