/*
 * Builds the popup's XAML-defined layout and binds it to the booking calendar view model passed
 * into the constructor.
 */
using Mopups.Pages;
using Mopups.Services;
using System.Runtime.CompilerServices;
using CyneTec.ViewModels;
using IDispatcher = Microsoft.Maui.Dispatching.IDispatcher;
using TapGestureRecognizer = Microsoft.Maui.Controls.TapGestureRecognizer;
using CyneTec.Resources;

namespace CyneTec.Views.Popups;

public partial class BookingCalendarPopup : PopupPage
{
    public BookingCalendarPopup(BookingCalendarPopupViewModel vm)
    {
        InitializeComponent();
        // Set after InitializeComponent so the elements it created take this view model as their
        // binding source.
        BindingContext = vm;
    }
}
