/*
 * Popup code-behind that takes its view model through the constructor and binds it; the image and
 * layout property-change handlers do nothing.
 */
namespace CyneTec.Views.Popups
{
    public partial class ApplyOwnerInfoPopup
    {
        public ApplyOwnerInfoPopup(ViewModels.ApplyOwnerInfoViewModel vm)
        {
            // Set before InitializeComponent, so XAML bindings resolve against the view model as
            // soon as elements load.
            BindingContext = vm;
            InitializeComponent();
        }

        private void Image_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        private void StackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
    }
}
