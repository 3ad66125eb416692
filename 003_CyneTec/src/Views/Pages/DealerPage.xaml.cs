/*
 * Page code-behind that binds itself to its dealer view model, and on each appearance reloads the
 * dealer view and awaits the view model's setup. On disappearing it awaits the view model's
 * teardown.
 */
namespace CyneTec.Views.Pages;

public partial class DealerPage
{
    private readonly ViewModels.DealerViewModel _vm;

    public DealerPage( ViewModels.DealerViewModel vm )
    {
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        // Busy is raised before the reload and cleared only once the view model's appearing work
        // has completed.
        _vm.IsBusy = true;
        DealerView.Reload();
        base.OnAppearing();

        Helpers.BelbeRixHelper.Treasure( this );

        await _vm.ViewAppearingAsync();
        _vm.IsBusy = false;
    }

    protected override async void OnDisappearing()
    {
        base.OnDisappearing();
        await _vm.ViewIsDestroyedAsync();
    }

    private void Bookmark_Pressed( object sender,
                                   EventArgs e )
    {
        DealerView.BookmarkFilterClickedAsync( sender,
                                               e );
    }
}
