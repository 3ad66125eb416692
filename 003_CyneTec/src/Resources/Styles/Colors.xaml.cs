/*
 * Backs a MAUI resource dictionary whose resources come from its paired XAML.
 */
namespace CyneTec.Resources.Styles
{
    using Microsoft.Maui.Controls;

    public partial class Colors : ResourceDictionary
    {
        public Colors()
        {
            // Without this call the dictionary stays empty.
            this.InitializeComponent();
        }
    }
}
