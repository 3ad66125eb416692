/*
 * Connects the service page's controls to ServiceViewModel properties and commands through
 * code-built bindings, and handles taps that show or hide the service request menu. Bindings
 * resolve against each control's BindingContext. The menu handler walks up the visual tree to find
 * the containing StackLayout, then toggles the menu's visibility, fade and stacking order
 * together.
 */
using CommunityToolkit.Maui.Converters;
using FFImageLoading.Maui;
using GraphQL;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ServicePage : BasePage
{
    #region Bindings
    private void ApplyServiceBindings()
    {
        // This layout and motorcycleItemStackLayout bind to the same IsMotorItem flag, one through
        // InvertedBoolConverter, so exactly one of them is visible.
        emptyItemStackLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.IsMotorItem), converter: new InvertedBoolConverter()));
        registerButton.SetBinding(Button.CommandProperty, new Binding(nameof(ServiceViewModel.OpenRegisterCommand)));

        motorcycleItemStackLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.IsMotorItem)));
        motorcycleNickNameLabel.SetBinding(Label.TextProperty, new Binding("Motorcycle.MotorcycleNickName"));
        // TwoWay lets text typed into the entry write back to Motorcycle.Vin; the engine number
        // entry below works the same way.
        vinEntry.SetBinding(Entry.TextProperty, new Binding("Motorcycle.Vin", BindingMode.TwoWay));
        engineNoEntry.SetBinding(Entry.TextProperty, new Binding("Motorcycle.EngineNo", BindingMode.TwoWay));
        motorcycleTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(ServiceViewModel.SelectServiceBookingHistoryCommand)));

        orderedDataFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.OrderedServices), converter: new IsListNotNullOrEmptyConverter()));
        reminderStackLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.HasReminder)));
        fscItemFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.IsReminderFSC)));
        // IsVietNam picks the layout: when true the location row and image show and the plan date
        // row hides; when false the reverse.
        fscPlanDateStackLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.IsVietNam), converter: new InvertedBoolConverter()));
        fscLocationStackLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.IsVietNam)));
        fscPlanDateLabel.SetBinding(Label.TextProperty, new Binding(nameof(ServiceViewModel.PlanDateDisplay)));
        serviceLocationImage.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.IsVietNam)));
        maintenancePlanDateLabel.SetBinding(Label.TextProperty, new Binding(nameof(ServiceViewModel.PlanDateDisplay)));
        maintenanceItemFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ServiceViewModel.IsReminderSVC)));
        recommendedMonthLabel.SetBinding(Label.TextProperty, new Binding(nameof(ServiceViewModel.RecommendedMonth)));

        orderedServicesListView.SetBinding(ListView.RefreshCommandProperty, new Binding(nameof(ServiceViewModel.RefreshOrderedServicesCommand)));
        // TwoWay lets a pull-to-refresh set IsRefreshing to true, and the view model setting it
        // back to false stops the spinner.
        orderedServicesListView.SetBinding(ListView.IsRefreshingProperty, new Binding(nameof(ServiceViewModel.IsRefreshing), BindingMode.TwoWay));
        orderedServicesListView.SetBinding(ListView.ItemsSourceProperty, new Binding(nameof(ServiceViewModel.OrderedServices)));
    }
    #endregion

    #region Event Handlers
    private async void ServiceMenu_TapGestureRecognizer_Tapped(object sender, EventArgs e)
    {
        if (sender is Frame menuFrame)
        {
            // The container is found by climbing seven Parent levels from the tapped frame, so
            // this depends on the exact XAML nesting.
            var frameParent = menuFrame.Parent.Parent.Parent;

            if (frameParent.Parent.Parent.Parent.Parent is StackLayout parnetFrame)
            {
                serviceRequestMenu.IsVisible = !serviceRequestMenu.IsVisible;
                if (serviceRequestMenu.IsVisible)
                {
                    // ZIndex is raised before fading in so the menu draws above sibling layouts;
                    // this fade is not awaited.
                    parnetFrame.ZIndex = 1;
                    serviceRequestMenu.FadeTo(1, 100);
                }
                else
                {
                    // The fade-out is awaited so ZIndex drops only after opacity reaches 0, which
                    // leaves the next show fading in from 0.
                    await serviceRequestMenu.FadeTo(0, 50);
                    parnetFrame.ZIndex = -1;
                }
            }
        }
    }
    #endregion
}
