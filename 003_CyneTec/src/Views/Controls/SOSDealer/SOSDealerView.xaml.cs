/*
 * Code-behind for one dealer card. When its binding context becomes a DealerModel, it copies the
 * rating, name and distance into the view. The cap-category and roadside-service markers show only
 * when the stored locale is "ID". Taps on the card or the call control go to the app's current
 * view model and act only when it is an SOSViewModel.
 */
#pragma warning disable maui0001

using CyneTec.Models;
using CyneTec.ViewModels;

using CyneTec.Helpers;

namespace CyneTec.Views.Controls.SOSDealer;

public partial class SOSDealerView : ContentView
{
    /// <summary>
    /// The setting is read on every access, so a locale change shows the next time the binding
    /// context changes.
    /// </summary>
    private bool _isIndonesia => UserSetting.Get(StorageKey.Locale).Equals("ID");

    public DealerModel? Dealer => BindingContext as DealerModel;

    private string _name = string.Empty;

    public string Name
    {
        get => _name;
        private set
        {
            // The ordinal check skips the change notification when the text is unchanged.
            if (string.Equals(_name, value, StringComparison.Ordinal)) return;
            _name = value;
            OnPropertyChanged();
        }
    }

    private string _distanceDisplay = string.Empty;

    public string DistanceDisplay
    {
        get => _distanceDisplay;
        private set
        {
            if (string.Equals(_distanceDisplay, value, StringComparison.Ordinal))
                return;
            _distanceDisplay = value;
            OnPropertyChanged();
        }
    }
    
    public SOSDealerView()
    {
        InitializeComponent();
    }

    public void UpdateDistanceLabel()
    {
        // Dealer must be set here; OnBindingContextChanged calls this only after its own null
        // check.
        DistanceLabel.FontAttributes = Dealer!.IsHighLightDistance
            ? FontAttributes.Bold
            : FontAttributes.None;
    }
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        if (Dealer != null)
        {
            // A missing average rating falls back to the default value.
            RatingView.Value = Dealer.DealerRatingAvg ?? default;
            BackgroundSelectedImage.IsVisible = _isIndonesia && !string.IsNullOrEmpty(Dealer.CapCategory);
            ShowCapCategoryLabel.IsVisible = _isIndonesia && !string.IsNullOrEmpty(Dealer.CapCategory);
            ServRoadsvceFlgBorder.IsVisible = Dealer.ServRoadsvceFlg && _isIndonesia;
            // Null or empty text becomes a single space, so the bound label never gets empty text.
            Name = string.IsNullOrEmpty(Dealer.Name) ? " " : Dealer.Name;
            DistanceDisplay = string.IsNullOrEmpty(Dealer.DistanceDisplay) ? " " : Dealer.DistanceDisplay;
            UpdateDistanceLabel();
        }
    }

    private void CallTapped(object sender, EventArgs e)
    {
        var viewModel = App.CurrentViewModel;

        if (Dealer != null && viewModel != null)
        {
            // The cast uses as, so any other view model type turns the tap into a no-op.
            var sosViewModel = viewModel as SOSViewModel;
            sosViewModel?.CallDealerCommand.Execute(Dealer);
        }
    }

    private void DealerTapped(object sender, EventArgs e)
    {
        var viewModel = App.CurrentViewModel;

        if (Dealer != null && viewModel != null)
        {
            var sosViewModel = viewModel as SOSViewModel;
            // A tap is ignored while an earlier selection is still running, so repeated taps do
            // not start it twice.
            if (sosViewModel is { SelectedDealerCommand.IsRunning: true })
            {
                return;
            }

            sosViewModel?.SelectedDealerCommand.Execute(Dealer);
        }
    }
}
#pragma warning restore maui0001
