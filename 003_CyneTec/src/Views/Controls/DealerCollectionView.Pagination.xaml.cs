/*
 * Part of a dealer list control that pages dealers from an in-memory master list as the user
 * scrolls, swaps in updated copies of displayed dealers, and re-filters when a district message or
 * the inactive toggle arrives. Every filter and page slice is taken from _masterDealersList. The
 * flag _isDataBeingModified is raised while a page is being merged, and property-change handling
 * is dropped while it is set. Most entry points wait only briefly on their own semaphore and
 * simply return if another call holds it, so overlapping calls are dropped rather than queued.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;
using CyneTec.Helpers;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.ViewModels;

namespace CyneTec.Views.Controls;

public partial class DealerCollectionView : ContentView, IRecipient<DistrictFilterMessage>, IDisposable
{
    #region Private/Internal Fields

    /// <summary>
    /// Only the disposal path in this part touches this semaphore and the empty-state and paging
    /// semaphores.
    /// </summary>
    private readonly SemaphoreSlim _loadMoreSemaphore = new(1, 1);
    /// <summary>
    /// Taken by Dispose for up to 500 ms before it tears down the semaphores and handlers.
    /// </summary>
    private readonly SemaphoreSlim _dataChangeSemaphore = new(1, 1);
    private readonly SemaphoreSlim _displayCountUpdateSemaphore = new(1, 1);
    private readonly SemaphoreSlim _emptyStateUpdateSemaphore = new(1, 1);
    private readonly SemaphoreSlim _dealerUpdateSemaphore = new(1, 1);
    private readonly SemaphoreSlim _pagingSemaphore = new(1, 1);
    /// <summary>
    /// Handlers are keyed by dealer Id so they can be re-attached after a page merge and detached
    /// on dispose.
    /// </summary>
    private readonly ConcurrentDictionary<string, PropertyChangedEventHandler> _dealerPropertyHandlers = new();
    private bool _isUserScrolling;
    /// <summary>
    /// Set while a page of dealers is being merged, and cleared in both the finally and the catch
    /// of the paging handler.
    /// </summary>
    private bool _isDataBeingModified;
    /// <summary>
    /// Full unfiltered source list: search and district filters, totals and page slices are all
    /// computed from it.
    /// </summary>
    private List<DealerModel> _masterDealersList = new();

    #endregion

    #region Nested Types

    private sealed class DealerSelectionHelper
    {
        /// <summary>
        /// Pairs a dealer with the flag true.
        /// </summary>
        private static (DealerModel, bool) MarkSelected(DealerModel dealer) => (dealer, true);
    }

    #endregion

    #region Messages (ONLY TRIGGERS)

    /// <summary>
    /// A message that is inactive and has an empty DistrictId restores every dealer. Any other
    /// message filters by its DistrictId, even when the message is inactive.
    /// </summary>
    public void Receive(DistrictFilterMessage message) { if (!message.IsActive && string.IsNullOrEmpty(message.DistrictId)) RestoreAllDealers(); else ApplyDistrictFilter(message.DistrictId); }

    #endregion

    #region Private/Internal Task Methods

    /// <summary>
    /// Gives up after 100 ms rather than queueing. The shown count is capped at 10, so 25 displayed
    /// gives 10 and 3 gives 3. It is assigned only when the value differs.
    /// </summary>
    private async Task UpdateDisplayCountAsync() { if (!await _displayCountUpdateSemaphore.WaitAsync(100)) return; try { if (ViewModel is null) return; var c = Math.Min(ViewModel.DisplayedDealers?.Count ?? 0, 10); if (ViewModel.TotalLoadedCount != c) ViewModel.TotalLoadedCount = c; } finally { _displayCountUpdateSemaphore.Release(); } }

    /// <summary>
    /// The search flag, query and district are read before any await. The next page is the filtered
    /// list skipping those already shown, e.g. 20 shown and page size 10 gives items 21–30. Image
    /// waiting falls back to a delay of min(6000, 1000×count), so 4 dealers wait 4000 ms. A
    /// timed-out wait is still awaited. The merge deduplicates by Id and rebuilds DisplayedDealers
    /// in place. District "-1" counts all dealers. Handlers are removed before being added, so each
    /// is attached once.
    /// </summary>
    private async void OnCollectionViewRemainingItemsThresholdReached(object? sender, EventArgs e) { if (_isDataBeingModified || ViewModel is null || ViewModel.IsBusy) return; var timeout = Task.Delay(TimeSpan.FromMilliseconds(15000)); var sh = ViewModel.IsSearchActive; var q = ViewModel.Query ?? ""; var ds = ViewModel.SelectedDistrict?.DistrictId ?? ""; try { var o = sh ? await Task.Run(async () => { return await DealerModelHelper.FilterDealersWithAuthenticationAsync(_masterDealersList, q, ViewModel.IsUserAuthenticated); }) : await Task.Run(() => DealerModelHelper.FilterDealersByDistrictDeterministic(_masterDealersList, ds)); var c = ViewModel.DisplayedDealers?.Count ?? 0; var od = o.Skip(c).Take(ViewModel.CurrentPageSize).ToList(); if (od.Count == 0) return; var wt = Task.Run(async () => { var wie = od.Select(d => DealerModelHelper.AreMainImagesLoaded(d)).ToList(); if (!await PaginationHelper.WaitForImageLoadingAsync([.. od], wie.Select((x, i) => (x, i)).Where(p => !p.x).Select(p => p.i), 4000)) await Task.Delay(Math.Min(6000, 1000 * od.Count)); else { var mp = new List<Task>(); var sd = 500; foreach (var d in od) { if (!DealerModelHelper.AreMainImagesLoaded(d)) { var i = d; mp.Add(Task.Run(async () => { await DealerModelHelper.EnsureMainImagesAsync(i); await Task.Delay(sd); })); } else mp.Add(Task.Delay(sd)); } if (mp.Count > 0) await Task.WhenAll(mp); } }); var ct = await Task.WhenAny(wt, timeout); if (ct == timeout) await wt; if (Interlocked.CompareExchange(ref _isDataBeingModified, true, false)) return; var cs = CollectionView?.VerticalScrollBarVisibility; if (CollectionView is not null) CollectionView.VerticalScrollBarVisibility = ScrollBarVisibility.Never; try { await MainThread.InvokeOnMainThreadAsync(async () => { var nd = new List<DealerModel>(ViewModel.DisplayedDealers ?? []); var nids = od.Select(d => d.Id).ToHashSet(); foreach (var d in od) if (!nd.Any(e => e.Id == d.Id)) nd.Add(d); if (ViewModel.DisplayedDealers is not null) { ViewModel.DisplayedDealers.Clear(); foreach (var d in nd) ViewModel.DisplayedDealers.Add(d); } if (sh) ViewModel.TotalDealersCount = _masterDealersList.Count(d => DealerModelHelper.MatchesCompanyName(d, ViewModel.Query ?? "")); else { var f = _masterDealersList.Where(d => ds == "-1" || d.DistrictId == ds).ToList(); ViewModel.TotalDealersCount = f.Count; ViewModel.IsLoadMoreEnabled = ViewModel.DisplayedDealers.Count < f.Count; } var l = ViewModel.DisplayedDealers.LastOrDefault(d => nids.Contains(d.Id)); if (l?.Id is string id) { await Task.Delay(100); await ScrollToDealerWithRetryAsync(id, 5); } }); } finally { await Task.Delay(100); if (CollectionView is not null && cs.HasValue) CollectionView.VerticalScrollBarVisibility = cs.Value; _dealerPropertyHandlers.AsParallel().ForAll(h => { if (ViewModel?.DisplayedDealers?.FirstOrDefault(x => x.Id == h.Key) is DealerModel d) { d.PropertyChanged -= h.Value; d.PropertyChanged += h.Value; } }); Interlocked.Exchange(ref _isDataBeingModified, false); } } catch { Interlocked.Exchange(ref _isDataBeingModified, false); } }

    #endregion

    #region Private/Internal Methods

    /// <summary>
    /// These two handlers track whether the user is scrolling, as reported by the view's scroll
    /// start and end events.
    /// </summary>
    void HandleCollectionViewScrollStarted(object? s, EventArgs e) => _isUserScrolling = true;
    void HandleCollectionViewScrollEnded(object? s, EventArgs e) => _isUserScrolling = false;

    /// <summary>
    /// Reacts only to ShowInactive changes. It reapplies whichever filter combination is active:
    /// search with district, search only, district only, or none, where none uses an empty
    /// district.
    /// </summary>
    private void OnShowInactiveChanged(object? s, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(DealerCollectionViewModel.ShowInactive))
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                ViewModel.SetLoadingState(true);
                if (ViewModel.IsSearchActive && ViewModel.HasActiveDistrictFilter)
                    await ApplySearchWithDistrictFilter(ViewModel.Query ?? "", ViewModel.SelectedDistrict?.DistrictId ?? "");
                else if (ViewModel.IsSearchActive)
                    await DealerModelHelper.ApplySearchFilterAsync(_masterDealersList, ViewModel.Query ?? "", ViewModel, ViewModel.CurrentPageSize);
                else if (ViewModel.HasActiveDistrictFilter)
                    await DealerModelHelper.ApplyCombinedFiltersAsync(_masterDealersList, ViewModel.SelectedDistrict?.DistrictId ?? "", "", ViewModel, ViewModel.CurrentPageSize);
                else
                    await DealerModelHelper.ApplyDistrictFilterAsync(_masterDealersList, "", ViewModel, ViewModel.CurrentPageSize);
                // After refiltering, the threshold is set back to 5 and the list returns to item 0
                // in group -1, which means no grouping, before loading is cleared.
                if (CollectionView is not null) CollectionView.RemainingItemsThreshold = 5;
                CollectionView?.ScrollTo(0, -1, ScrollToPosition.Start, true);
                ViewModel.SetLoadingState(false);
            });
        }
    }

    private void OnCollectionViewScrolled(object? s, ScrolledEventArgs e) { }

    private async void OnDealerPropertyChanged(object? s, string pn)
    {
        // Drops the update when a page merge is running or the semaphore is not free within 100
        // ms.
        if (s is not DealerModel d || _isDataBeingModified || !await _dealerUpdateSemaphore.WaitAsync(100)) return;
        try
        {
            // Returning here still releases the semaphore through the finally block.
            if (CollectionView?.IsScrolling == true) return;
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var i = ViewModel.DisplayedDealers?.ToList();
                if (i is not null && i.FirstOrDefault(x => x.Id == d.Id) is DealerModel id)
                {
                    // Only acts when the sender is a different object with the same Id as a
                    // displayed dealer, such as a copy held elsewhere.
                    if (!ReferenceEquals(id, d))
                    {
                        var idx = ViewModel.DisplayedDealers.IndexOf(id);
                        if (idx >= 0)
                        {
                            // The old instance loses its handler before being replaced, and the
                            // new one gains it afterwards. This keeps _dealerPropertyHandlers
                            // pointing at displayed objects.
                            RemovePropertyChangedHandler(id);
                            var n = PaginationHelper.CreateUpdatedDealerModel(d, id);
                            var ni = PaginationHelper.CreateUpdatedDisplayInfo(d, id, n);
                            // DisplayedDealers and DisplayInfos are written at the same index,
                            // which keeps the two collections aligned.
                            ViewModel.DisplayedDealers[idx] = n;
                            ViewModel.DisplayInfos[idx] = ni;
                            AttachPropertyChangedHandler(n);
                            // The index 0 refers to the position within the one-element array
                            // passed in, not the position in the list.
                            if (n.ShouldUpdateImages())
                                await UpdateImagesIfNeeded(new[] { n }, [0]);
                            // Filters are recomputed from the master list with the current query,
                            // district and page size after the swap.
                            await PaginationHelper.HandleFilterRefreshAsync(_masterDealersList, ViewModel.Query ?? "", ViewModel.SelectedDistrict?.DistrictId ?? "", ViewModel.IsSearchActive, ViewModel, ViewModel.CurrentPageSize);
                        }
                    }
                }
            });
        }
        finally { _dealerUpdateSemaphore.Release(); }
    }

    #endregion

    #region Private/Internal Void Methods

    void IDisposable.Dispose()
    {
        // Returns at once, and the cleanup runs on a background task. If _dataChangeSemaphore is
        // not acquired within 500 ms, nothing is disposed or detached.
        _ = Task.Run(async () =>
        {
            if (!await _dataChangeSemaphore.WaitAsync(500)) return;
            try
            {
                _loadMoreSemaphore.Dispose();
                _dataChangeSemaphore.Dispose();
                _displayCountUpdateSemaphore.Dispose();
                _emptyStateUpdateSemaphore.Dispose();
                _dealerUpdateSemaphore.Dispose();
                _pagingSemaphore.Dispose();
                // Handlers are detached only from dealers still in DisplayedDealers, and then the
                // dictionary is emptied.
                foreach (var handler in _dealerPropertyHandlers)
                    if (ViewModel?.DisplayedDealers?.FirstOrDefault(d => d.Id == handler.Key) is DealerModel dealer)
                        dealer.PropertyChanged -= handler.Value;
                _dealerPropertyHandlers.Clear();
            }
            finally { _dataChangeSemaphore.Release(); }
        });
    }

    #endregion
}
