/*
 * Keeps the default Android label setup, then turns off the vertical scrollbar of the text view.
 */
using Android.Graphics;
using Android.Text.Method;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Handlers;

namespace CyneTec.Handlers;

public class CustomLabelHandler : LabelHandler
{
    protected override void ConnectHandler(AppCompatTextView platformView)
    {
        base.ConnectHandler(platformView);

        platformView.VerticalScrollBarEnabled = false;

    }
}
