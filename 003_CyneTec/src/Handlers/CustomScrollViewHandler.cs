/*
 * Flags when a scroll view has stopped moving, for views whose AllowDetectScrollComplete attached
 * property is set. The handler always enables overscroll, and for such views it starts a detector.
 * The detector samples ScrollY every 50 ms on the UI thread and sets the IsScrollComplete attached
 * property when two samples differ by less than 2 pixels. Any scroll change event clears the flag
 * again, and disconnect stops the detector.
 */
using Android.Views;
using AndroidX.Core.Widget;
using Debug = System.Diagnostics.Debug;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Java.Lang;
using View = Android.Views.View;

namespace CyneTec.Handlers;

public class CustomScrollViewHandler : ScrollViewHandler
{
    /// <summary>
    /// Null unless the attached property was set when the handler connected.
    /// </summary>
    ScrollCompletionDetector _scrollCompletionDetector;
    protected override void ConnectHandler(MauiScrollView platformView)
    {
        platformView.OverScrollMode = OverScrollMode.Always;

        var scrollView = VirtualView as ScrollView;

        if (Views.Controls.ScrollViewAttachedProperties.GetAllowDetectScrollComplete(scrollView))
        {
            _scrollCompletionDetector = new ScrollCompletionDetector(platformView, scrollView);
            _scrollCompletionDetector.Start();
        }

        base.ConnectHandler(platformView);
    }
    protected override void DisconnectHandler(MauiScrollView platformView)
    {
        base.DisconnectHandler(platformView);
        if (_scrollCompletionDetector != null)
        {
            _scrollCompletionDetector?.Stop();
        }
    }
}

public class ScrollCompletionDetector : Java.Lang.Object
{
    Microsoft.Maui.Platform.MauiScrollView _nativeView;
    const int DelayMilliseconds = 50;
    double _previousScrollY;
    System.Threading.Timer _scrollTimer;
    readonly ScrollView _scrollView;

    public ScrollCompletionDetector(MauiScrollView nativeView , ScrollView scrollView)
    {
        _nativeView = nativeView;
        _previousScrollY = _nativeView.ScrollY;
        _scrollView = scrollView;
    }

    public void Start()
    {
        _nativeView.ScrollChange += _nativeView_ScrollChange;
        // Sampling starts immediately (zero due time) and repeats every DelayMilliseconds; the
        // timer callback runs on a thread-pool thread.
        _scrollTimer = new System.Threading.Timer(CheckScrollCompetion, null, TimeSpan.Zero, TimeSpan.FromMilliseconds(DelayMilliseconds));
    }

    public void Stop()
    {
        _nativeView.ScrollChange -= _nativeView_ScrollChange;
        _scrollTimer?.Dispose();
    }

    private void _nativeView_ScrollChange(object sender, NestedScrollView.ScrollChangeEventArgs e)
    {
        // Movement resets the flag, and the timer sets it again once ScrollY settles.
        if (Views.Controls.ScrollViewAttachedProperties.GetIsScrollComplete(_scrollView))
        {
            Views.Controls.ScrollViewAttachedProperties.SetIsScrollComplete(_scrollView, false);
        }
    }

    public void CheckScrollCompetion(object? state)
    {
        // Post moves the ScrollY read and the attached property write onto the view's UI thread.
        // For example, samples of 300 then 301 differ by 1, which is under 2, so IsScrollComplete
        // becomes true; 300 then 340 leaves it unchanged.
        _nativeView.Post(() =>
        {
            var currentScrollY = _nativeView.ScrollY;
            if (_scrollView != null && System.Math.Abs(currentScrollY - _previousScrollY) < 2)
            {
                Views.Controls.ScrollViewAttachedProperties.SetIsScrollComplete(_scrollView, true);
            }
            _previousScrollY = currentScrollY;
        });
    }
}
