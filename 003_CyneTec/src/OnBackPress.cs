/*
 * Back-press callback for the activity dispatcher that runs MainActivity's custom back handling
 * first. At the navigation root it sends the task to the background rather than closing the app;
 * otherwise it passes the press to the current page.
 */
using AndroidX.Activity;
using Android.App;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec;

public class OnBackPress : OnBackPressedCallback
{
    private MainActivity _mainActivity;

    /// <summary>
    /// base(true) registers the callback as enabled. Passing any activity other than MainActivity
    /// makes the cast throw.
    /// </summary>
    public OnBackPress(Activity activity) : base(true)
    {
        _mainActivity = (MainActivity)activity;
    }

    public async override void HandleOnBackPressed()
    {
        if (await _mainActivity.ExecuteCustomBackSuccessfullyAsync())
        {
            return;
        }

        Page page = AppHelpers.CurrentMainPage;
        // A current page whose parent is the Window is the root, so the app is backgrounded and
        // stays alive.
        if (page?.GetCurrentPage()?.Parent is Microsoft.Maui.Controls.Window)
        {
            _mainActivity.CustomMoveTaskToBack();
            return;
        }

        page?.SendBackButtonPressed();
    }
}
