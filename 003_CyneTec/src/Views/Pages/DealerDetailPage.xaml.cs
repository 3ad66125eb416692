using Microsoft.Maui.Controls.Xaml;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class DealerDetailPage : BasePage {
    public DealerDetailPage() {
        // The view model is set before InitializeComponent, so XAML bindings resolve against it
        // immediately.
        BindingContext = new DealerDetailViewModel(Helpers.ServiceHelper.GetService<Services.IDataService>());
        InitializeComponent();
        // The view model puts the dealer's pin and the map's taps on this map when it is initialised.
        ((DealerDetailViewModel)BindingContext).GoogleMap = googleMap;
    }
}
