/*
 * Registers three bindable properties on the SalesRatingBar control, each defaulting to two-way
 * binding, so a bound view model can both set and receive the owner-changed date, the grid
 * visibility flag and the Parameters value.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Models;

namespace CyneTec.Views.Controls;

public partial class SalesRatingBar : ContentView
{
    public static readonly BindableProperty OwnerChangedDateProperty =
        BindableProperty.Create(
            nameof(OwnerChangedDate), typeof(DateTimeOffset), typeof(SalesRatingBar),
            defaultBindingMode: BindingMode.TwoWay);
    public static readonly BindableProperty IsVisibleGridProperty =
        BindableProperty.Create(
            nameof(IsVisibleGrid), typeof(bool), typeof(SalesRatingBar),
            defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// Typed as Parameters from CyneTec.Models, so a binding has to supply that type.
    /// </summary>
    public static readonly BindableProperty ParameterMessageProperty =
        BindableProperty.Create(
            nameof(ParameterMessage), typeof(Parameters), typeof(SalesRatingBar),
            defaultBindingMode: BindingMode.TwoWay);
}
