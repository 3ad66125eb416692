/*
 * Shows a popup of customer ratings whose bindings resolve against the injected view model, which
 * the event handlers also drive through its commands. A tap on a comment row flips its expanded
 * flag and runs the item's read-more command. A click on the helpful button flips the item's vote
 * and passes the item to the selected dealer rating item's apply command. Picker focus changes go
 * to the picker command, and the view model is told when the page disappears.
 */
using Mopups.Pages;
using System.ComponentModel;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.ViewModels;

namespace CyneTec.Views.Popups
{
    public partial class RatingCustomerPopup : PopupPage
    {
        /// <summary>
        /// The same instance as BindingContext, kept so the handlers can run its commands.
        /// </summary>
        private readonly RatingCustomerViewModel _vm;
        private RatingCustomerPopup root;
        private Picker ratingFilterPicker;
        private CollectionView CollectionComment;

        public RatingCustomerPopup(RatingCustomerViewModel vm)
        {
            // Set before InitializeComponent so bindings created while the markup loads already
            // find the view model.
            BindingContext = _vm = vm;
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The returned task is discarded, so the page does not wait for the view model's
            // cleanup to finish.
            _ = _vm.ViewIsDestroyedAsync();
        }

        private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
        {
            // This relies on the tap recognizer being the first in the Grid's list, as
            // LoadDataTemplate adds it, with its parameter bound to the row's item.
            if (((Grid)sender).GestureRecognizers[0] is TapGestureRecognizer tapGesture)
            {
                var item = tapGesture.CommandParameter as IRatingDetailModel;
                // Flipping the flag swaps the visible label: for example, false to true hides the
                // shortened comment and shows the full one. ReadMoreCommand then gets the item
                // with the flag already flipped.
                item.IsVisibleAllComment = !item.IsVisibleAllComment;
                item.ReadMoreCommand.Execute(item);
            }
        }

        private void CollectionComment_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals(StructuredItemsView.ItemSizingStrategyProperty.PropertyName))
            {
                // Whenever the sizing strategy changes, it is set back to MeasureAllItems so each
                // row is measured on its own, since expanded and shortened comments differ in
                // height.
                CollectionComment.ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems;
            }
        }


        private void SortPicker_FocusStatusChanged(object sender, FocusEventArgs e)
        {
            if (sender is Picker picker)
            {
                if (_vm != null)
                {
                    // Sends true when the picker gains focus and false when it loses focus.
                    _vm.PickerCommand.Execute(picker.IsFocused);
                }
            }
        }

        /// <summary>
        /// One customer comment: its category, stars, date and text; a tap shows the whole comment
        /// or its shortened form.
        /// </summary>
        private object LoadDataTemplate()
        {
            var category = new Label { FontAttributes = FontAttributes.Bold };
            category.SetBinding(Label.TextProperty, nameof(IRatingDetailModel.Category));
            var rating = new Controls.RatingView();
            rating.SetBinding(Controls.RatingView.ValueProperty, nameof(IRatingDetailModel.Rating));
            var date = new Label();
            // "{0:d}" formats the date with the current culture's short date pattern.
            date.SetBinding(Label.TextProperty, new Binding(nameof(IRatingDetailModel.DateDisplay), stringFormat: "{0:d}"));
            var shortComment = new Label();
            shortComment.SetBinding(Label.TextProperty, nameof(IRatingDetailModel.ShortenedComment));
            // The inverted binding keeps the shortened and full comment from showing at the same
            // time.
            shortComment.SetBinding(IsVisibleProperty, new Binding(nameof(IRatingDetailModel.IsVisibleAllComment), converter: new CommunityToolkit.Maui.Converters.InvertedBoolConverter()));
            var comment = new Label();
            comment.SetBinding(Label.TextProperty, nameof(IRatingDetailModel.Comment));
            comment.SetBinding(IsVisibleProperty, nameof(IRatingDetailModel.IsVisibleAllComment));
            var readMore = new Label();
            readMore.SetBinding(Label.TextProperty, nameof(IRatingDetailModel.CollapseText));
            readMore.SetBinding(IsVisibleProperty, nameof(IRatingDetailModel.IsVisibleReadMore));

            var grid = new Grid { Padding = new Thickness(16, 8) };
            // The handler reads the item from the first gesture recognizer's parameter.
            var tap = new TapGestureRecognizer();
            // "." binds the parameter to the row's item itself.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            tap.Tapped += TapGestureRecognizer_Tapped;
            grid.GestureRecognizers.Add(tap);
            // The helpful vote: the button turns its colour while the owner agrees, the label counts who agreed.
            var helpful = new Button { Text = "RatingCustomerPopup_Helpful_Button".Get() };
            helpful.SetBinding(BackgroundColorProperty, nameof(IRatingDetailModel.ButtonApplyColor));
            helpful.Clicked += HelpfulButton_Clicked;
            var agreeCount = new Label { VerticalOptions = LayoutOptions.Center };
            agreeCount.SetBinding(Label.TextProperty, nameof(IRatingDetailModel.AgreeCountDisplay));
            var vote = new HorizontalStackLayout { Spacing = 8, Children = { helpful, agreeCount } };
            grid.Add(new VerticalStackLayout { Spacing = 4, Children = { category, rating, date, shortComment, comment, readMore, vote } });
            return grid;
        }

        /// <summary>
        /// A tap turns the owner's vote over and hands the comment to its category's apply command, which
        /// sends the new vote.
        /// </summary>
        private void HelpfulButton_Clicked(object sender, EventArgs e)
        {
            // If the button's context is not a rating item, or no dealer rating item or apply
            // command is selected, the vote is left unchanged.
            if (((Button)sender).BindingContext is IRatingDetailModel item && _vm.SelectedDealerRatingItem?.ApplyHelpfulCommand is { } apply)
            {
                // The vote is flipped before Execute, so the command sees the new value: false
                // becomes true, then the item goes to apply.
                item.IsAgree = !item.IsAgree;
                apply.Execute(item);
            }
        }
    }
}
