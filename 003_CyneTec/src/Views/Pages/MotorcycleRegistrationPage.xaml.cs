/*
 * Code-behind for a registration page that marks itself as an input page, binds the given view
 * model and restores the last scroll position each time it appears. Tap handlers animate the
 * scroll view to the tutorial section or back to the top. The back button closes the verify dialog
 * first, and entry focus toggles an image flag.
 */
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class MotorcycleRegistrationPage : ScrollLastPositionBasePage
{
    public readonly MotorcycleRegistrationViewModel _vm;

    /// <summary>
    /// True while the attached IsScrollComplete flag on scrollView is false.
    /// </summary>
    private bool _isScrolling
        => !ScrollViewAttachedProperties.GetIsScrollComplete(scrollView);

    public MotorcycleRegistrationPage(MotorcycleRegistrationViewModel vm)
    {
        PageAttachedProperties.SetHasInputPage(this, true);

        // Assigned before InitializeComponent, so elements built from XAML inherit this view
        // model.
        BindingContext = _vm = vm;
        InitializeComponent();

        // One third of device width, e.g. 390 gives 130.
        LogoImage.WidthRequest = Constant.WidthOfDevice / 3;
    }

    protected override bool OnBackButtonPressed()
    {
        var vm = this.GetViewModel<MotorcycleRegistrationViewModel>();
        // While the verify dialog shows, back cancels it and returns true, so the page stays;
        // otherwise default back handling runs.
        if (vm.IsShowVerifyDialog)
        {
            vm.CancelCommand.Execute(null);
            return true;
        }
        return base.OnBackButtonPressed();
    }

    protected override void OnAppearing()
    {
        _vm.ShowLogConsentMessage = !UserSetting.IsAcceptedCollectLogs;

        ScrollToLastPosition(scrollView, 100);

        base.OnAppearing();

        BelbeRixHelper.Treasure(this);
    }

    private void ScrollToTutorialRegisterView_Tapped(object sender, EventArgs e)
    {
        var point = scrollView.GetScrollPositionForElement(tutorialRegisterView, ScrollToPosition.Start);

        // Each tick scrolls to the interpolated y without native animation, going from the top to
        // the tutorial view in 600 ms.
        var animation = new Animation(y => scrollView.ScrollToAsync(0, y, false),
                                      0,
                                      point.Y);
        animation.Commit(this, "Scroll", 16, 600, Easing.CubicInOut);
    }

    private void BackToTop_Tapped(object sender, EventArgs e)
    {
        // Taps during an unfinished scroll are ignored.
        if (_isScrolling) return;

        var animation = new Animation(y => scrollView.ScrollToAsync(0, y, false),
                                      scrollView.ScrollY,
                                      0);
        animation.Commit(this, "Scroll", 16, 200, Easing.CubicInOut);
    }

    /// <summary>
    /// The end image is hidden while an entry has focus and shown again on unfocus.
    /// </summary>
    private void BorderlessEntry_Focused(object sender, FocusEventArgs e)
        => this.GetViewModel<MotorcycleRegistrationViewModel>().IsShowImageEnd = false;

    private void BorderlessEntry_Unfocused(object sender, FocusEventArgs e)
        => this.GetViewModel<MotorcycleRegistrationViewModel>().IsShowImageEnd = true;

    private void dialog_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // The entries are disabled while the dialog is visible and enabled again when it hides.
        if (e.PropertyName.Equals("IsVisible")
            && dialog != null
            && vinEntry != null
            && telEntry != null)
        {
            vinEntry.IsEnabled = !dialog.IsVisible;
            telEntry.IsEnabled = !dialog.IsVisible;
        }
    }
}
