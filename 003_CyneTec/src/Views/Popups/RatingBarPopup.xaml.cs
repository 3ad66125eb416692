/*
 * Shows a rating popup bound to its view model and sized from the device screen, remeasuring its
 * scroll view when the content stack changes.
 */
using System.ComponentModel;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Helpers;


namespace CyneTec.Views.Popups;

public partial class RatingBarPopup : CustomCommunityPopup
{
    public RatingBarPopup(RatingBarViewModel vm)
	{
		this.BindingContext = vm;
        InitializeComponent();
        // Width is set to 90% of the device width, and height is capped at 90% of the device
        // height.
        borderRating.WidthRequest = Constant.WidthOfDevice * 0.9;
        borderRating.MaximumHeightRequest = Constant.HeightOfDevice * 0.9;
    }

    public override void OnResume()
    {
        base.OnResume();
        emptySpaceBottom.IsVisible = false;
    }

    private void StackLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        scrollView?.InvalidateMeasure();
    }

    private EventHandler _ratingBarSizeUpdated;
    public EventHandler RatingBarSizeUpdated
    {
        get => _ratingBarSizeUpdated;
        // Setting the same handler again raises no change notification.
        private set
        {
            if (object.Equals(_ratingBarSizeUpdated, value))
                return;

            _ratingBarSizeUpdated = value;
            OnPropertyChanged(nameof(RatingBarSizeUpdated));
        }
    }
}
