/*
 * Code-behind for a menu whose tap handlers open pages about the bound bike's model. Each handler
 * calls one generic helper, which takes the model from the view model in the binding context, maps
 * it to a page parameter, and pushes the page through the navigation service from ServiceHelper.
 */
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Mvvm.Input;
using CyneTec.ViewModels;
using Microsoft.Maui.Controls.Xaml;
using CyneTec.Helpers;
using CyneTec.Navigation;
using CyneTec.Views.Pages;

namespace CyneTec.Views.Controls.BikeDetails;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MenuView : ContentView
{
    public MenuView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Opens a document page of the bike's model.
    /// </summary>
    private async Task OpenAsync<TPage>(Func<Models.MotorcycleDetailModel, object> parameter) where TPage : ContentPage
    {
        // A tap does nothing if the binding context is another type or has no motorcycle or model.
        if (BindingContext is BikeDetailBaseViewModel vm && vm.Motorcycle?.Model != null)
        {
            await ServiceHelper.GetService<INavigationService>().PushToPageAsync<TPage>(parameter(vm.Motorcycle.Model));
        }
    }

    /// <summary>
    /// The warranty and service policy pages get the whole model as their parameter.
    /// </summary>
    private async void Warranty_Tapped(object sender, TappedEventArgs e) => await OpenAsync<WarrantyPage>(model => model);

    private async void ServicePolicy_Tapped(object sender, TappedEventArgs e) => await OpenAsync<ServicePolicyPage>(model => model);

    /// <summary>The owner's manual page opens the manual's address.</summary>
    private async void OwnerManual_Tapped(object sender, TappedEventArgs e) => await OpenAsync<OwnerManualPage>(model => model.ModelManualUrl);
}
