using Mopups.Pages;
using System.ComponentModel;
using CyneTec.Models;
using CyneTec.ViewModels;

namespace CyneTec.Views.Popups
{
    public partial class RatingCustomerPopup : PopupPage
    {
        private readonly RatingCustomerViewModel _vm;

        public RatingCustomerPopup(RatingCustomerViewModel vm)
        {
            BindingContext = _vm = vm;
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Fire-and-forget: the page closes without awaiting the view model's cleanup, and any
            // exception from that task is not observed here.
            _ = _vm.ViewIsDestroyedAsync();
        }

        private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
        {
            // Reads the item from the grid's first gesture recognizer, so the tap recognizer must
            // stay first.
            if (((Grid)sender).GestureRecognizers[0] is TapGestureRecognizer tapGesture)
            {
                var item = tapGesture.CommandParameter as IRatingDetailModel;
                item.IsVisibleAllComment = !item.IsVisibleAllComment;
                item.ReadMoreCommand.Execute(item);
            }
        }

        private void CollectionComment_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to a change of ItemSizingStrategy and sets it back to MeasureAllItems;
            // setting the same value raises no further change, so this does not loop.
            if (e.PropertyName.Equals(StructuredItemsView.ItemSizingStrategyProperty.PropertyName))
            {
                CollectionComment.ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems;
            }
        }


        private void SortPicker_FocusStatusChanged(object sender, FocusEventArgs e)
        {
            if (sender is Picker picker)
            {
                if (_vm != null)
                {
                    // Passes true on focus and false on unfocus, so one handler serves both
                    // events.
                    _vm.PickerCommand.Execute(picker.IsFocused);
                }
            }
        }
    }
}
