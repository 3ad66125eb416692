/*
 * Declares the SOS page's bindable properties and binds each one to a view model path, so view
 * model values reach the page's change callbacks. Every property except the title registers a
 * static propertyChanged handler, which runs whenever a bound value arrives.
 * ApplyViewModelBindings connects all of them in one pass. The bindings set no Source, so they
 * resolve against the page's BindingContext and carry values only once that context exposes the
 * named members.
 */
using CommunityToolkit.Maui.Layouts;
using System.ComponentModel;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Views.Controls;
using Microsoft.Maui.Controls.Shapes;
using CyneTec.ViewModels;
using CommunityToolkit.Maui.Views;
using AutoMapper;
using static CyneTec.App;

namespace CyneTec.Views.Pages;

public partial class SOSPage : BasePage
{
    /// <summary>
    /// Page title text; it has no change callback, so a new value only updates the property and
    /// anything bound to it.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty PageTitleProperty =
        BindableProperty.Create(nameof(PageTitle), typeof(string), typeof(SOSPage), defaultValue: string.Empty);

    /// <summary>
    /// Defaults to false, so OnIsMotorItemChanged runs only when a bound value differs from false.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty IsMotorItemProperty =
                BindableProperty.Create(nameof(IsMotorItem), typeof(bool), typeof(SOSPage), false, propertyChanged: OnIsMotorItemChanged);
    /// <summary>
    /// Has no explicit default, so it starts as false, the default for bool.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty IsOwnerUpdateProperty =
             BindableProperty.Create(nameof(IsOwnerUpdate), typeof(bool), typeof(SOSPage), propertyChanged: OnIsOwnerUpdateChanged);

    /// <summary>
    /// The motorcycle nickname, VIN and engine number all default to the empty string. Each has its
    /// own change handler, so any of the three can update on its own.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty MotorCycleNicknameProperty =
        BindableProperty.Create(nameof(MotorCycleNickname), typeof(string), typeof(SOSPage), defaultValue: string.Empty,propertyChanged:OnMotorCycleNicknameChanged);
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty MotorCycleVINProperty =
     BindableProperty.Create(nameof(MotorCycleVIN), typeof(string), typeof(SOSPage), defaultValue: string.Empty,propertyChanged: OnMotorCycleVINChanged);

    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty MotorCycleEngineNumberProperty =
        BindableProperty.Create(nameof(MotorCycleEngineNumber), typeof(string), typeof(SOSPage), defaultValue: string.Empty, propertyChanged: OnMotorCycleEngineNumberChanged);

    /// <summary>
    /// The owner-update group mirrors the motorcycle group but reads from the OwnersUpdate object
    /// instead.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty OwnerUpdateModelNameProperty =
    BindableProperty.Create(nameof(OwnerUpdateModelName), typeof(string), typeof(SOSPage), defaultValue: string.Empty, propertyChanged:OnOwnerUpdateModelNameChanged);

    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty OwnerUpdateModelVINProperty =
     BindableProperty.Create(nameof(OwnerUpdateModelVIN), typeof(string), typeof(SOSPage), defaultValue: string.Empty, propertyChanged: OnOwnerUpdateModelVINChanged);
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty OwnerUpdateModelEngineNoProperty =
    BindableProperty.Create(nameof(OwnerUpdateModelEngineNo), typeof(string), typeof(SOSPage), defaultValue: string.Empty, propertyChanged: OnOwnerUpdateModelEngineNoChanged);

    /// <summary>
    /// Visibility flags start as false, so their handlers fire only when the view model first
    /// supplies true.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty IsVisibleYes24Property =
              BindableProperty.Create(nameof(IsVisibleYes24), typeof(bool), typeof(SOSPage), propertyChanged: OnIsVisibleYes24Changed);

    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty IsVisibleWhatsAppLabelProperty =
        BindableProperty.Create(nameof(IsVisibleWhatsAppLabel), typeof(bool), typeof(SOSPage), propertyChanged: OnIsVisibleWhatsAppChanged);
    /// <summary>
    /// Holds an async command object rather than a value; it defaults to null until the binding
    /// supplies the view model's command.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty WhatsAppCommandProperty =
        BindableProperty.Create(nameof(WhatsAppCommand), typeof(CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), typeof(SOSPage), propertyChanged: OnWhatsAppCommandChanged);

    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty IsVisibleCallImageProperty =
                 BindableProperty.Create(nameof(IsVisibleCallImage), typeof(bool), typeof(SOSPage), propertyChanged: OnIsVisibleCallImageChanged);
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty CallCommandProperty =
        BindableProperty.Create(nameof(CallCommand), typeof(CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), typeof(SOSPage), propertyChanged: OnCallCommandChanged);
    /// <summary>
    /// Shares OnRefreshChanged's role with IsRefreshingProperty: the command starts a reload, and
    /// the flag reports that one is in progress.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty RefreshListCommandProperty =
        BindableProperty.Create(nameof(RefreshListCommand), typeof(CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), typeof(SOSPage), propertyChanged: OnRefreshListCommandChanged);

    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty IsRefreshingProperty =
              BindableProperty.Create(nameof(IsRefreshing), typeof(bool), typeof(SOSPage), propertyChanged: OnRefreshChanged);

    /// <summary>
    /// The property is registered under the name DealersToShow, not NearestDealers, so bindings and
    /// lookups by name must use DealersToShow. It is the only property here that passes
    /// BindingMode.TwoWay as its default mode. The value is the whole collection, so the callback
    /// fires when the collection reference changes, not when rows are added to it.
    /// </summary>
    [Bindable(true, BindingDirection.TwoWay)]
    public static readonly BindableProperty NearestDealersProperty = BindableProperty.Create(nameof(DealersToShow),
 typeof(Helpers.ObservableRangeCollection<Views.Controls.SOSDealer.ISosDealerRow>), typeof(SOSPage), null, BindingMode.TwoWay, propertyChanged:OnDealerToShowChanged);

    /// <summary>
    /// Creates one binding per property. Call it after the page exists; values flow once
    /// BindingContext holds the view model.
    /// </summary>
    private void ApplyViewModelBindings()
    {
        // Paths built with nameof stay tied to SOSViewModel member names when those members are
        // renamed, unlike the string paths below.
        SetBinding(PageTitleProperty, new Binding(nameof(SOSViewModel.SOSPage_Title)));
        SetBinding(IsMotorItemProperty, new Binding(nameof(SOSViewModel.IsMotorItem)));
        SetBinding(IsOwnerUpdateProperty, new Binding(nameof(SOSViewModel.IsOwnerUpdate)));
        // These dotted paths walk from the view model through the Motorcycle object to its
        // members. They are plain strings, so a renamed member breaks them without any compile
        // error.
        SetBinding(MotorCycleNicknameProperty, new Binding("Motorcycle.MotorcycleNickName"));
        SetBinding(MotorCycleVINProperty, new Binding("Motorcycle.Vin"));
        SetBinding(MotorCycleEngineNumberProperty, new Binding("Motorcycle.EngineNo"));
        // This path goes three levels deep, from OwnersUpdate through Model to ModelName.
        SetBinding(OwnerUpdateModelNameProperty, new Binding("OwnersUpdate.Model.ModelName"));
        SetBinding(OwnerUpdateModelVINProperty, new Binding("OwnersUpdate.VinHin"));
        SetBinding(OwnerUpdateModelEngineNoProperty, new Binding("OwnersUpdate.EngineNo"));
        SetBinding(IsVisibleYes24Property, new Binding(nameof(SOSViewModel.IsVisibleYes24)));
        SetBinding(IsVisibleWhatsAppLabelProperty, new Binding(nameof(SOSViewModel.IsVisibleWhatsAppLabel)));
        SetBinding(WhatsAppCommandProperty, new Binding(nameof(SOSViewModel.WhatsAppCommand)));
        SetBinding(IsVisibleCallImageProperty, new Binding(nameof(SOSViewModel.IsVisibleCallImage)));
        SetBinding(CallCommandProperty, new Binding(nameof(SOSViewModel.CallCommand)));
        SetBinding(RefreshListCommandProperty, new Binding(nameof(SOSViewModel.RefreshListCommand)));
        SetBinding(IsRefreshingProperty, new Binding(nameof(SOSViewModel.IsRefreshing)));
        // Binds through NearestDealersProperty, whose registered name is DealersToShow, matching
        // the view model member used here.
        SetBinding(NearestDealersProperty, new Binding(nameof(SOSViewModel.DealersToShow)));
    }
}
