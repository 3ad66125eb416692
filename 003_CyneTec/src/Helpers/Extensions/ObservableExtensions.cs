using System.ComponentModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace CyneTec.Helpers.Extensions;

public static class ObservableExtensions
{
    /// <summary>
    /// The named property's value now and after each change the source announces.
    /// </summary>
    public static IObservable<T> ObserveProperty<T>(this object source, string propertyName)
    {
        T Read() => source.GetPropertyValue(propertyName) is T value ? value : default;

        if (source is not INotifyPropertyChanged notifier)
        {
            return Observable.Return(Read());
        }

        return Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                h => notifier.PropertyChanged += h,
                h => notifier.PropertyChanged -= h)
            .Where(e => string.IsNullOrEmpty(e.EventArgs.PropertyName) || e.EventArgs.PropertyName == propertyName)
            .Select(_ => Read())
            .StartWith(Read());
    }

    /// <summary>
    /// Passes a value on once no other value has followed it for the given time.
    /// </summary>
    public static IObservable<T> DebounceTime<T>(this IObservable<T> source, TimeSpan dueTime) => source.Throttle(dueTime);

    /// <summary>
    /// Disposes what the container holds and leaves it ready for new subscriptions.
    /// </summary>
    public static void Renew(this CompositeDisposable disposables) => disposables.Clear();

    public static T DisposeWith<T>(this T disposable, CompositeDisposable disposables) where T : IDisposable
    {
        disposables.Add(disposable);
        return disposable;
    }
}
