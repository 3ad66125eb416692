/*
 * Scrolls a scroll view after a delay, with animation, to its current vertical position at the
 * left edge. The binding context's IsBusy stays set while the scroll runs.
 */
using System;
using System.Threading.Tasks;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages.BasePages;

public class ScrollLastPositionBasePage : BasePage
{
    public void ScrollToLastPosition(ScrollView scrollView, int delaySeconds)
    {
        // The delay continuation sets IsBusy, then hands the scroll to the view's dispatcher;
        // IsBusy is cleared in a continuation after the animated scroll finishes.
        Task.Delay(delaySeconds).ContinueWith(t =>
        {
            (BindingContext as BaseViewModel).IsBusy = true;
            scrollView?.Dispatcher.Dispatch(async () =>
            {
                await Task.Delay(1);
                await scrollView.ScrollToAsync(0, scrollView.ScrollY, true).ContinueWith(t =>
                {
                    (BindingContext as BaseViewModel).IsBusy = false;
                });
            });
        });
    }
}
