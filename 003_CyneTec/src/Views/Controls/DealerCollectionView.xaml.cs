using CyneTec.Models;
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
    public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(nameof(ItemSource), typeof(IEnumerable<DealerModel>), typeof(DealerCollectionView), null, propertyChanged: (b, o, n) => ((DealerCollectionView)b).Reload());
    public static readonly BindableProperty MotorcycleProperty = BindableProperty.Create(nameof(Motorcycle), typeof(MotorcycleModel), typeof(DealerCollectionView));

    private readonly IFilterStrategy _filterStrategy = new DealerFilterStrategy();

    /// <summary>All dealers; the list shows those that pass the filters.</summary>
    public IEnumerable<DealerModel> ItemSource { get => (IEnumerable<DealerModel>)GetValue(ItemSourceProperty); set => SetValue(ItemSourceProperty, value); }

    public MotorcycleModel Motorcycle { get => (MotorcycleModel)GetValue(MotorcycleProperty); set => SetValue(MotorcycleProperty, value); }

    /// <summary>The area picked on the districts page; null shows every area.</summary>
    public SelectedAreaInfo SearchText { get; set; }

    public string Keyword { get; set; }

    public bool IsBookmarkOnly { get; private set; }

    public IList<DealerModel> FilteredDealers { get; private set; } = new List<DealerModel>();

    public DealerCollectionView()
    {
        InitializeComponent();
        WeakReferenceMessenger.Default.Register(this);
    }

    /// <summary>
    /// Handles a DistrictFilterMessage sent through the messenger: the district becomes the search
    /// text, the list is refiltered, then the shown count is refreshed.
    /// </summary>
    public void Receive(DistrictFilterMessage message)
    {
        try{
            this.SearchText = message.Value;
            this.ApplyFilters(null);
			// The count update is queued on the dispatcher, so it runs after ApplyFilters has
			// returned.
			Dispatcher.Dispatch(() => {			
				this.UpdateResultsCount();
			});
        }
        catch(Exception ex){
        }
    }

    public void ApplyFilters(object parameter)
    {
        FilteredDealers = _filterStrategy.Filter(ItemSource, new FilterCriteria { Area = SearchText, Keyword = Keyword, IsBookmarkOnly = IsBookmarkOnly }).ToList();
        collectionView.ItemsSource = new ObservableCollection<DealerModel>(FilteredDealers);
    }

    public void UpdateResultsCount()
    {
        resultsCountLabel.Text = FilteredDealers.Count.ToString();
        areaFilterLabel.Text = SearchText?.ProvinceNameDisplay ?? I18nHelper.Get("DealerPage_SearchingFilter_AreaFilter");
    }

    public void Reload()
    {
        ApplyFilters(null);
        UpdateResultsCount();
    }

    /// <summary>The bookmark button shows only the bookmarked dealers, and all of them again.</summary>
    public Task BookmarkFilterClickedAsync(object sender, EventArgs e)
    {
        IsBookmarkOnly = !IsBookmarkOnly;
        Reload();
        return Task.CompletedTask;
    }

    private void SearchEntry_TextChanged(object sender, TextChangedEventArgs e)
    {
        Keyword = e.NewTextValue;
        Reload();
    }

    private async void AreaFilter_Tapped(object sender, TappedEventArgs e)
    {
        await ServiceHelper.GetService<INavigationService>().PushToPageAsync<ProvinceDistrictPage>();
    }

    public void Dispose()
    {
        WeakReferenceMessenger.Default.Unregister<DistrictFilterMessage>(this);
    }
}
