/*
 * Binds the page's controls by property name to the view-model members, so each binding resolves
 * against whatever BindingContext the page holds. The service and replacement-part sections follow
 * the same pattern: while the collapsed flag is true only the button shows, with a total text and
 * a command, and while it is false the button hides and the toast list and card view appear.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Layouts;
using PanCardView;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ServiceDetailPage : BasePage
{
	#region -- Private methods --
	#pragma warning disable
    private void BindingToast()
    {
        ServiceListButton.SetBinding(Button.CommandProperty, nameof(ServiceDetailViewModel.ToogleShowHideServiceListCommand));
        ServiceListButton.SetBinding(Button.TextProperty, nameof(ServiceDetailViewModel.TotalServiceText));
        ServiceListButton.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDetailViewModel.IsCollapsedServiceList));
        // InvertedBoolConverter makes this the opposite of the button: IsCollapsedServiceList true
        // hides the toasts, false shows them.
        ProductListToasts.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDetailViewModel.IsCollapsedServiceList), converter: new InvertedBoolConverter());
        ServicePanCardView.SetBinding(CardsView.ItemsSourceProperty, nameof(ServiceDetailViewModel.ServiceDetails));
        ServicePanCardView.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDetailViewModel.IsCollapsedServiceList), converter: new InvertedBoolConverter());
        // Enables this grid from IsExistReplacementPart only; the collapsed flag does not affect
        // it.
        ShowhideReplacementpartGrid.SetBinding(VisualElement.IsEnabledProperty, nameof(ServiceDetailViewModel.IsExistReplacementPart));
        ReplacementPartsButton.SetBinding(Button.CommandProperty, nameof(ServiceDetailViewModel.ToogleShowHideReplacementPartCommand));
        ReplacementPartsButton.SetBinding(Button.TextProperty, nameof(ServiceDetailViewModel.TotalReplacementPartText));
        ReplacementPartsButton.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDetailViewModel.IsCollapsedReplacementParts));
        ReplacementPartsToasts.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDetailViewModel.IsCollapsedReplacementParts), converter: new InvertedBoolConverter());
        ReplacementPartsPanCardView.SetBinding(CardsView.ItemsSourceProperty, nameof(ServiceDetailViewModel.ReplacementParts));
        // Same inversion as the service card view, driven by IsCollapsedReplacementParts.
        ReplacementPartsPanCardView.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDetailViewModel.IsCollapsedReplacementParts), converter: new InvertedBoolConverter());
    }
    #pragma warning restore
	#endregion
}
