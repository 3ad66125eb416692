/*
 * Code-behind for a MAUI Grid whose content is defined in XAML.
 */
using Microsoft.Maui.Controls;

namespace CyneTec.Views.Controls.ServiceBookings
{
    public partial class CalendarTitleFormatControl : Grid
    {
        public CalendarTitleFormatControl()
        {
            // Builds the XAML-declared children; without this the grid stays empty.
            InitializeComponent();
        }
    }
}
