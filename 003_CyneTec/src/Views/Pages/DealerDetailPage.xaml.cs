using Microsoft.Maui.Controls.Xaml;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DealerDetailPage : BasePage {
    public DealerDetailPage() {
        // The view model is set before InitializeComponent, so XAML bindings resolve against it
        // immediately.
        BindingContext = new DealerDetailViewModel(Helpers.ServiceHelper.GetService<Services.IDataService>());
        InitializeComponent();
    }
}
