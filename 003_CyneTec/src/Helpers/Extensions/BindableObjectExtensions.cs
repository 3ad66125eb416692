using System.Reactive.Linq;

// In the app's root namespace, so that this class, not MAUI's of the same name, is the one the
// app's code names.
namespace CyneTec;

public static class BindableObjectExtensions
{
    public static T GetViewModel<T>(this BindableObject bindable) where T : class => bindable?.BindingContext as T;

    /// <summary>
    /// The bindable property's value now and after each change.
    /// </summary>
    public static IObservable<T> ObserveBindableProperty<T>(this BindableObject bindable, BindableProperty property)
    {
        return Observable.FromEventPattern<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
                h => bindable.PropertyChanged += h,
                h => bindable.PropertyChanged -= h)
            .Where(e => e.EventArgs.PropertyName == property.PropertyName)
            .Select(_ => (T)bindable.GetValue(property))
            .StartWith((T)bindable.GetValue(property));
    }

    /// <summary>
    /// The binding context as T (default when it is something else) now and after each change.
    /// </summary>
    public static IObservable<T> ObserveBindingContext<T>(this BindableObject bindable)
    {
        return Observable.FromEventPattern(
                h => bindable.BindingContextChanged += h,
                h => bindable.BindingContextChanged -= h)
            .Select(_ => bindable.BindingContext is T value ? value : default)
            .StartWith(bindable.BindingContext is T current ? current : default);
    }
}
