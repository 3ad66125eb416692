/*
 * Chooses which of six DataTemplates, assigned from XAML, renders each entry of a service booking
 * list. Entries without a booking get HeaderTemplate, including ServiceBookingHeader instances.
 * Booking entries are routed by the ReservationStatus string and then by visibility and motorcycle
 * flags on the booking model.
 */
using CyneTec.Models;

namespace CyneTec.Views.Controls.ServiceBookingList
{
    public class ServiceBookingHistoryItem : IServiceBookingItem
    {
        public ServiceBookingListModel ServiceBooking { get; set; }
    }
    public class ServiceBookingHeader : IServiceBookingItem
    {
    }

    public class ServiceBookingItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ApprovedTemplate { get; set; }
        public DataTemplate WaitingTemplate { get; set; }
        public DataTemplate CancelledNormalTemplate { get; set; }
        public DataTemplate CancelledCompletedTemplate { get; set; }
        public DataTemplate HeaderTemplate { get; set; }
        public DataTemplate CancelledCompletedWithoutBookingTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A null item, a non-history item or a history item with a null ServiceBooking all
            // give null here, so they get the header template.
            var serviceBooking = (item as ServiceBookingHistoryItem)?.ServiceBooking;
            if (serviceBooking is null)
                return HeaderTemplate;

            // Approved Booking
            if (serviceBooking.ReservationStatus == "Approved")
            {
                if (!serviceBooking.IsVisibleApprovedBooking)
                    return CancelledNormalTemplate;
            }
            // Waiting Booking
            else if (serviceBooking.ReservationStatus == "Waiting")
            {
                // A waiting booking that is no longer visible as waiting is shown as completed
                // only if a thank-you or book-again text is visible; with neither, it is shown as
                // a normal cancellation.
                if (!serviceBooking.IsVisibleWaitingBooking)
                {
                    if (!serviceBooking.IsVisibleThankyouBooking && !serviceBooking.IsVisibleTextPleaseBookAgain)
                        return CancelledNormalTemplate;

                    return CancelledCompletedTemplate;
                }
            }
            // Cancelled BookingComplete
            else if (serviceBooking.ReservationStatus == "Cancelled")
            {
                // A cancelled booking with no motorcycle gets its own template; with a motorcycle
                // it reaches the switch below.
                if (!serviceBooking.IsExistMotorcycle)
                    return CancelledCompletedWithoutBookingTemplate;
            }
            else
            {
                return HeaderTemplate;
            }    
            
            // Reached only when the status check above did not return. For example, Approved with
            // IsVisibleApprovedBooking true gives ApprovedTemplate.
            return serviceBooking.ReservationStatus switch
            {
                "Approved" => ApprovedTemplate,
                "Waiting" => WaitingTemplate,
                "Cancelled" => CancelledCompletedTemplate,
                _ => HeaderTemplate
            };
        }
    }
}
