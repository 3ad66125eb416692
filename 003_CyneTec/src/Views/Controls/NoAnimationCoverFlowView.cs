/*
 * Extends the PanCardView cover flow with its own slide show, item-source refresh and hard-set
 * transition. Property changes gate user interaction by item count and track renderer readiness. A
 * new ItemsSource refreshes all views at once unless a swipe is underway, in which case the
 * refresh waits for the UserInteracted Ended event. AdjustSlideShow starts a background
 * SlideShowAsync loop that is stopped through a shared token source, which Dispose releases along
 * with the event handler.
 */
using System.Runtime.CompilerServices;
using PanCardView;
using PanCardView.EventArgs;
using PanCardView.Enums;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Views.Controls;

public class NoAnimationCoverFlowView : CoverFlowView, IDisposable
{
    private CancellationTokenSource _slideShowTokenSource;
    private CancellationTokenSource _hardSetTokenSource;
    private readonly object _locker = new();
    private bool _hasRenderer;
    private bool _isInteracting;
    private bool _isUIReady;
    private bool _shouldUpdateItemSource;

    public NoAnimationCoverFlowView() : base()
    {
        UserInteracted += NoAnimationCoverFlowView_UserInteracted;
        UserInteractionDelay = 50;
        // Interaction starts off and is enabled only once more than one item exists.
        IsUserInteractionEnabled = false;
    }

    protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        switch (propertyName)
        {
            case nameof(ItemsCount):
                IsUserInteractionEnabled = ItemsCount > 1;
                break;
            case "Renderer":
                // Each change notification flips the flag, treating the notifications as
                // alternating attach and detach; _isUIReady stays true once set.
                _hasRenderer = !_hasRenderer;
                if (_hasRenderer)
                {
                    _isUIReady = true;
                }

                break;
            case nameof(ItemsSource):
                IsUserInteractionEnabled = false;
                if (!_isInteracting)
                {
                    this.SetAllViews(true);
                }
                else
                {
                    _shouldUpdateItemSource = true;
                }

                if (ItemsCount > 1)
                {
                    // Swiping is re-enabled on the main thread after a 300 ms pause so the new
                    // items settle first; with one item or none it stays disabled.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        await Task.Delay(300);
                        IsUserInteractionEnabled = true;
                    });
                }

                break;
        }
    }

    protected override async Task HardSetAsync()
    {
        // Cancelling the previous run's source makes an earlier HardSetAsync that is still
        // awaiting stop at its token checks, so only the latest call refreshes the views.
        DisposeCancellationTokenSource(ref _hardSetTokenSource);
        _hardSetTokenSource = new CancellationTokenSource();
        CancellationToken token = _hardSetTokenSource.Token;
        this.CancelAnimations();
        // Yielding lets a call made right after this one cancel it before any animation starts.
        await Task.Yield();
        if (token.IsCancellationRequested)
        {
            return;
        }

        var initialOpacity = Opacity;
        var initialScale = Scale;
        const uint time = 150;
        try
        {
            IsUserInteractionEnabled = false;
            await Task.WhenAll(
                this.FadeTo(1, time, Easing.CubicIn),
                this.ScaleTo(1, time, Easing.CubicIn)
            );
            token.ThrowIfCancellationRequested();
            this.SetAllViews(true);
            token.ThrowIfCancellationRequested();
        }
        catch (OperationCanceledException e)
        {
            this.Log(e, nameof(HardSetAsync));
        }
        catch (Exception e)
        {
            this.Log(e, nameof(HardSetAsync));
        }
        finally
        {
            // The finally block restores the saved opacity, the saved scale and the interaction
            // rule, even after cancellation or failure.
            await Task.Delay(10);
            await Task.WhenAll(
                this.FadeTo(initialOpacity, time, Easing.CubicOut),
                this.ScaleTo(initialScale, time, Easing.CubicOut)
            );
            IsUserInteractionEnabled = ItemsCount > 1;
        }
    }

    private void NoAnimationCoverFlowView_UserInteracted(CardsView view, UserInteractedEventArgs args)
    {
        switch (args.Status)
        {
            case UserInteractionStatus.Started:
                _isInteracting = true;
                break;
            case UserInteractionStatus.Ended:
                _isInteracting = false;
                if (_shouldUpdateItemSource)
                {
                    _shouldUpdateItemSource = false;
                    this.SetAllViews(true);
                }

                break;
        }
    }

    protected override void AdjustSlideShow(bool isForceStop = false)
    {
        if (ItemsCount > 1)
        {
            // Any running loop is cancelled before a new one starts, so only the loop holding the
            // current token keeps stepping.
            _slideShowTokenSource?.Cancel();

            if (isForceStop)
            {
                return;
            }

            if (SlideShowDuration > 0 && _isUIReady)
            {
                _slideShowTokenSource = new CancellationTokenSource();
                Task.Run(() => SlideShowAsync(_slideShowTokenSource.Token), _slideShowTokenSource.Token);
            }
        }
        else
        {
            base.AdjustSlideShow(isForceStop);
        }
    }

    private async Task SlideShowAsync(CancellationToken token)
    {
        await Task.Delay(SlideShowDuration);
        lock (_locker)
        {
            // Under the lock, the loop stops when its token is no longer the current source's
            // token or has been cancelled; otherwise it advances and recurses.
            if (_slideShowTokenSource?.Token != token || token.IsCancellationRequested)
            {
                return;
            }
        }

        // On iOS the show advances even during a swipe; on other platforms an active interaction
        // skips this tick, but the loop keeps going.
        if (ItemsCount > 0 && _hasRenderer && _isUIReady &&
            (DeviceInfo.Current.Platform == DevicePlatform.iOS || !_isInteracting))
        {
            await MainThread.InvokeOnMainThreadAsync(() => this.SetSelectedIndexWithShouldAutoNavigateToNext(true));
        }

        await SlideShowAsync(token);
    }

    private void DisposeCancellationTokenSource(ref CancellationTokenSource tokenSource)
    {
        tokenSource?.Cancel();
        tokenSource?.Dispose();
        tokenSource = null;
    }

    void IDisposable.Dispose()
    {
        UserInteracted -= NoAnimationCoverFlowView_UserInteracted;
        DisposeCancellationTokenSource(ref _slideShowTokenSource);
        DisposeCancellationTokenSource(ref _hardSetTokenSource);
    }
}
