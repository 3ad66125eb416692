/*
 * Shows booking history bound to an injected view model; each appearance empties the list, runs
 * base handling, then passes the page and its screen id to BelbeRixHelper.Treasure.
 */
using System.Collections.ObjectModel;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using static CyneTec.Helpers.Constant;

namespace CyneTec.Views.Pages;
public partial class ServiceBookingHistoryPage : BasePage
{
    ServiceBookingHistoryViewModel _vm;
    public ServiceBookingHistoryPage(ServiceBookingHistoryViewModel vm)
    {
        // Kept in a field for OnAppearing, and set as binding context before the XAML loads.
        BindingContext = _vm = vm;
        InitializeComponent();
    }
    protected override void OnAppearing()
    {
        // reset service booking list
        _vm.ServiceBookingList = new ObservableCollection<ServiceBookingListModel>();
        base.OnAppearing();
        BelbeRixHelper.Treasure(this, screenId: BelbeRixScreenId.ServiceBookingHistory);
    }
}
