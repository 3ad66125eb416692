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

        // The contact section: the mail addresses and Facebook Messenger under the phone, then
        // WhatsApp/Zalo, the website and the facilities; the booking shows where no coupon does.
        foreach (var mailLabel in CreateContactMailLabels())
        {
            contactSection.Children.Add(mailLabel);
        }
        var facebookSeparator = new BoxView { HeightRequest = 1 };
        var facebookMessenger = new Label();
        facebookMessenger.SetBinding(Label.TextProperty, "Dealer.SelectedDealer.ContFacebookUrl");
        ApplyFacebookBindings(facebookSeparator, facebookMessenger);
        contactSection.Children.Add(facebookSeparator);
        contactSection.Children.Add(facebookMessenger);
        detail.Children.Insert(detail.Children.IndexOf(contactSection) + 1, BuildContactAndFacilitySection());
        BindFscVisibility(fscSection);
    }
}
