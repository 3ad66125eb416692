/*
 * Shows a long Android toast with the application context, after a one-millisecond delay.
 */
using Android.App;
using Android.Widget;
using Application = Android.App.Application;

namespace CyneTec.Services;

public class ToastService : IToastService
{
    public async Task ShowAsync(string message)
    {
        await Task.Delay(1);
        Toast.MakeText(Application.Context, message, ToastLength.Long).Show();
    }
}
