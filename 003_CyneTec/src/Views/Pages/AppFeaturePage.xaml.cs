using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class AppFeaturePage : BasePage
{
    private readonly AppFeatureViewModel _vm;
    private readonly bool _isPushWithNav;

    /// <summary>
    /// The loading page shows the features as the main page (isPushWithNav false), so the view
    /// model is started here; a push through the navigation service starts it there.
    /// </summary>
    public AppFeaturePage(bool isPushWithNav = true)
    {
        _isPushWithNav = isPushWithNav;
        BindingContext = _vm = ServiceHelper.GetViewModelObservable<AppFeatureViewModel>();
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        if (!_isPushWithNav)
        {
            await _vm.InitAsync(null);
        }
    }
}
