/*
 * Shows a filterable list of dealers, with each dealer drawn as a row built in code. The visible
 * set is recomputed from ItemSource whenever the dealer set, the search keyword, the bookmark
 * toggle or the area carried by a DistrictFilterMessage changes. Every change goes through
 * ApplyFilters, which hands the current area, keyword and bookmark flag to the filter strategy and
 * stores the result in FilteredDealers. UpdateResultsCount then reads that stored result, so it
 * must run after the filter pass. The constructor's Register and Dispose's Unregister bracket the
 * message subscription.
 */
using CyneTec.Models;
using Microsoft.Maui.Controls.Internals;
using Sharpnado.CollectionView;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Messages;
using CommunityToolkit.Maui.Core.Extensions;
using System.Linq.Expressions;
using PanCardView;
using System.Collections.ObjectModel;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Navigation;
using CyneTec.ViewModels;
using CyneTec.Views.Controls.FilterDealer;
using CyneTec.Views.Pages;

namespace CyneTec.Views.Controls;

public partial class DealerCollectionView : ContentView, IRecipient<DistrictFilterMessage>, IDisposable
{
    /// <summary>
    /// Setting a new dealer set reruns the filters with the criteria already held, so the list and
    /// the count follow the new set.
    /// </summary>
    public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(nameof(ItemSource), typeof(IEnumerable<DealerModel>), typeof(DealerCollectionView), null, propertyChanged: (b, o, n) => ((DealerCollectionView)b).Reload());
    public static readonly BindableProperty MotorcycleProperty = BindableProperty.Create(nameof(Motorcycle), typeof(MotorcycleModel), typeof(DealerCollectionView));

    /// <summary>
    /// One strategy instance serves every filter pass, while a new criteria object is built on each
    /// call.
    /// </summary>
    private readonly IFilterStrategy _filterStrategy = new DealerFilterStrategy();

    /// <summary>All dealers; the list shows those that pass the filters.</summary>
    public IEnumerable<DealerModel> ItemSource { get => (IEnumerable<DealerModel>)GetValue(ItemSourceProperty); set => SetValue(ItemSourceProperty, value); }

    public MotorcycleModel Motorcycle { get => (MotorcycleModel)GetValue(MotorcycleProperty); set => SetValue(MotorcycleProperty, value); }

    /// <summary>The area picked on the districts page; null shows every area.</summary>
    public SelectedAreaInfo SearchText { get; set; }

    public string Keyword { get; set; }

    /// <summary>
    /// Changes only through BookmarkFilterClickedAsync, which flips it.
    /// </summary>
    public bool IsBookmarkOnly { get; private set; }

    /// <summary>
    /// Starts as an empty list so UpdateResultsCount can show 0 before the first filter pass; each
    /// pass replaces it with a new list.
    /// </summary>
    public IList<DealerModel> FilteredDealers { get; private set; } = new List<DealerModel>();

    public DealerCollectionView()
    {
        InitializeComponent();
        // The template calls CreateDealerRow each time the list needs a new row.
        collectionView.ItemTemplate = new DataTemplate(CreateDealerRow);
        // Because the class implements IRecipient<DistrictFilterMessage>, this registers Receive
        // for that message. The weak messenger does not keep the view alive, and Dispose removes
        // the registration.
        WeakReferenceMessenger.Default.Register(this);
    }

    /// <summary>
    /// A dealer's row: its name and address, its distance, the favourite star, and the service
    /// reservation mark of a dealer that takes bookings; a tap opens the dealer.
    /// </summary>
    private object CreateDealerRow()
    {
        var row = new Grid
        {
            Padding = new Thickness(10, 8),
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Auto) },
            RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) },
        };
        var open = new TapGestureRecognizer();
        // The source is this view, not the row's dealer, so the command is looked up on the view's
        // BindingContext; the parameter "." passes the row's dealer to it.
        open.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.DealerItemClickedCommand", source: this));
        open.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
        row.GestureRecognizers.Add(open);

        var name = new Label { FontAttributes = FontAttributes.Bold };
        name.SetBinding(Label.TextProperty, DealerDisplayModelComparer.NameBinding());
        var address = new Label();
        address.SetBinding(Label.TextProperty, nameof(DealerModel.Address));
        Grid.SetRow(address, 1);
        var distance = new Label { VerticalOptions = LayoutOptions.Center };
        distance.SetBinding(Label.TextProperty, DealerDisplayModelComparer.DistanceDisplayBinding());
        Grid.SetColumn(distance, 1);
        Grid.SetRowSpan(distance, 2);

        var star = new Label { Padding = new Thickness(8, 0, 0, 0), Text = "☆", VerticalOptions = LayoutOptions.Center };
        // The star starts hollow, and the trigger shows the filled star while IsFavorite is true
        // and reverts when it turns false.
        star.Triggers.Add(new DataTrigger(typeof(Label)) { Binding = new Binding(nameof(DealerModel.IsFavorite)), Value = true, Setters = { new Setter { Property = Label.TextProperty, Value = "★" } } });
        var favorite = new TapGestureRecognizer();
        // Unlike the row tap, this command comes from the dealer itself, again with the dealer as
        // its parameter.
        favorite.SetBinding(TapGestureRecognizer.CommandProperty, nameof(DealerModel.FavoriteTapCommand));
        favorite.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
        star.GestureRecognizers.Add(favorite);
        Grid.SetColumn(star, 2);

        var reservation = new Label { Text = I18nHelper.Get("DealerPage_ServiceContainer_ServiceReservation"), FontSize = 12 };
        // The label is visible only for dealers whose ServServrsvFlg is true.
        reservation.SetBinding(IsVisibleProperty, DealerDisplayModelComparer.ServServrsvFlgBinding());
        Grid.SetRow(reservation, 1);
        Grid.SetColumn(reservation, 1);
        Grid.SetColumnSpan(reservation, 2);

        row.Children.Add(name);
        row.Children.Add(address);
        row.Children.Add(distance);
        row.Children.Add(star);
        row.Children.Add(reservation);
        // The Sharpnado list takes its items as DraggableViewCell, and dragging is turned off so
        // rows cannot be moved.
        return new DraggableViewCell { IsDraggable = false, View = row };
    }

    private sealed partial class DealerDisplayModelComparer
    {
        // The row's bindings: each reads its key from the dealer and follows the property the source names.
        internal static BindingBase NameBinding() =>
            new TypedBinding<DealerModel, string>(a => GetNameKey(a), null, [new(GetNameSource, nameof(DealerModel.Name))]);

        /// <summary>
        /// The setter is null, so these bindings only read from the dealer. The named-property
        /// handler refreshes the value when that property changes on the object the source returns.
        /// </summary>
        internal static BindingBase DistanceDisplayBinding() =>
            new TypedBinding<DealerModel, string>(a => GetDistanceDisplayKey(a), null, [new(GetDistanceDisplaySource, nameof(DealerModel.DistanceDisplay))]);

        internal static BindingBase ServServrsvFlgBinding() =>
            new TypedBinding<DealerModel, bool>(a => GetServServrsvFlgKey(a), null, [new(GetServServrsvFlgSource, nameof(DealerModel.ServServrsvFlg))]);
    }

    public void Receive(DistrictFilterMessage message)
    {
        try{
            // The area is stored first because ApplyFilters reads SearchText.
            this.SearchText = message.Value;
            this.ApplyFilters(null);
			// The labels are updated through the view's dispatcher, which queues the update on the
			// UI thread.
			Dispatcher.Dispatch(() => {			
				this.UpdateResultsCount();
			});
        }
        catch(Exception ex){
        }
    }

    public void ApplyFilters(object parameter)
    {
        // ToList fixes this pass's result for the count. A fresh ObservableCollection then
        // replaces the list's source rather than editing the old one.
        FilteredDealers = _filterStrategy.Filter(ItemSource, new FilterCriteria { Area = SearchText, Keyword = Keyword, IsBookmarkOnly = IsBookmarkOnly }).ToList();
        collectionView.ItemsSource = new ObservableCollection<DealerModel>(FilteredDealers);
    }

    public void UpdateResultsCount()
    {
        resultsCountLabel.Text = FilteredDealers.Count.ToString();
        // With no area picked, the label shows the localized area-filter placeholder instead of a
        // province name.
        areaFilterLabel.Text = SearchText?.ProvinceNameDisplay ?? I18nHelper.Get("DealerPage_SearchingFilter_AreaFilter");
    }

    public void Reload()
    {
        // Filtering must come first, since the count is read from FilteredDealers.
        ApplyFilters(null);
        UpdateResultsCount();
    }

    /// <summary>The bookmark button shows only the bookmarked dealers, and all of them again.</summary>
    public Task BookmarkFilterClickedAsync(object sender, EventArgs e)
    {
        // Each tap switches between bookmarked-only and all dealers. The work is synchronous, so a
        // completed task is returned.
        IsBookmarkOnly = !IsBookmarkOnly;
        Reload();
        return Task.CompletedTask;
    }

    private void SearchEntry_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Every change to the text refilters the full ItemSource using the new keyword.
        Keyword = e.NewTextValue;
        Reload();
    }

    private async void AreaFilter_Tapped(object sender, TappedEventArgs e)
    {
        // SearchText is not set from this push; within this class, only Receive sets it.
        await ServiceHelper.GetService<INavigationService>().PushToPageAsync<ProvinceDistrictPage>();
    }

    public void Dispose()
    {
        // Only the DistrictFilterMessage registration is removed, after which Receive is no longer
        // called.
        WeakReferenceMessenger.Default.Unregister<DistrictFilterMessage>(this);
    }
}
