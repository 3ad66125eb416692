using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;
using Rect = Android.Graphics.Rect;
using Microsoft.Maui.ApplicationModel;

namespace CyneTec.Services;

public class KeyboardService : IKeyboardService
{
    /// <summary>
    /// Fraction of root view height the gap must exceed. With a 2000 px root and visible bottom
    /// 1200, the gap is 800 &gt; 400, so visible.
    /// </summary>
    const float _thresholdHeight = 0.2f;

    bool _currentKeyboardStateVisible = false;

    public event EventHandler<KeyboardEventArgs> KeyboardChanged;

    public KeyboardService()
    {
        // Only the activity current at construction is observed.
        Android.App.Activity activity = Platform.CurrentActivity;

        var rootView = activity.FindViewById(Android.Resource.Id.Content);

        rootView.ViewTreeObserver.GlobalLayout += (s, e) =>
        {
            Rect screenSize = new Rect();
            rootView.GetWindowVisibleDisplayFrame(screenSize);

            //Calculate the max height of the screen.
            int availableHeight = rootView.RootView.Height;

            //Calculate the keyboard height by subtracting the screen height.
            //It may include the height of status bar if, translucent status bar property is not working.
            int keyboardHeight = availableHeight - screenSize.Bottom;

            //Consider keyboard is visible if height is greater than 20% of max height of the screen
            bool isKeyboardVisible = keyboardHeight > (availableHeight * _thresholdHeight);

            // GlobalLayout fires on every layout pass, so KeyboardChanged is raised only when the
            // state flips between hidden and shown.
            if (_currentKeyboardStateVisible == isKeyboardVisible)
                return;

            _currentKeyboardStateVisible = isKeyboardVisible;

            KeyboardChanged?.Invoke(this, new KeyboardEventArgs { IsVisible = isKeyboardVisible, KeyboardHeight = keyboardHeight });
        };
    }
}
