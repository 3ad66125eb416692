/*
 * Holds the editable fields of a service booking (dealer, vehicle identifier, model names, service
 * item, comment, date and title) as bindable properties. Every setter follows the same pattern: it
 * compares the new value with the stored one, returns early when they match, and otherwise stores
 * the value and raises a change notification through OnPropertyChanged. Redundant assignments
 * therefore never fire notifications.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CyneTec.Models;
using CyneTec.Views.Controls;
using CyneTec.ViewModels;
using CommunityToolkit.Mvvm.Input;

namespace CyneTec.ViewModels;

public class BookingInfo : BaseModel
{
    private DealerData dealerData;
    public DealerData DealerData
    {
        get => dealerData;
        set
        {
            // object.Equals handles null on either side and otherwise uses DealerData's own
            // Equals. Without an override that is reference equality, so a new instance with
            // identical contents still raises a notification.
            if (object.Equals(dealerData, value))
                return;
            dealerData = value;
            OnPropertyChanged(nameof(DealerData));
        }
    }

    private string vinHin;
    public string VinHin
    {
        get => vinHin;
        set
        {
            // The static string.Equals is ordinal and case-sensitive, and treats two nulls as
            // equal. Changing "abc" to "ABC" notifies, while assigning null over null does not.
            if (string.Equals(vinHin, value))
                return;
            vinHin = value;
            OnPropertyChanged(nameof(VinHin));
        }
    }

    private string modelName;
    public string ModelName
    {
        get => modelName;
        set
        {
            if (string.Equals(modelName, value))
                return;
            modelName = value;
            OnPropertyChanged(nameof(ModelName));
        }
    }

    private string modelNameOther;
    public string ModelNameOther
    {
        get => modelNameOther;
        set
        {
            if (string.Equals(modelNameOther, value))
                return;
            modelNameOther = value;
            OnPropertyChanged(nameof(ModelNameOther));
        }
    }

    private string comment;
    public string Comment
    {
        get => comment;
        set
        {
            if (string.Equals(comment, value))
                return;
            comment = value;
            OnPropertyChanged(nameof(Comment));
        }
    }

    private string serviceItem;
    public string ServiceItem
    {
        get => serviceItem;
        set
        {
            if (string.Equals(serviceItem, value))
                return;
            serviceItem = value;
            OnPropertyChanged(nameof(ServiceItem));
        }
    }

    private DateTime? bookingdate;
    public DateTime? BookingDate
    {
        get => bookingdate;
        set
        {
            // Nullable.Equals treats two nulls as equal and otherwise compares DateTime ticks
            // only. A value with the same ticks but a different Kind is seen as unchanged and
            // raises no notification.
            if (Nullable.Equals(bookingdate, value))
                return;
            bookingdate = value;
            OnPropertyChanged(nameof(BookingDate));
        }
    }

    private string serviceBookingTitle;

    public string ServiceBookingTitle
    {
        get => serviceBookingTitle;
        set
        {
            if (string.Equals(serviceBookingTitle, value))
                return;
            serviceBookingTitle = value;
            OnPropertyChanged(nameof(ServiceBookingTitle));
        }
    }
}
