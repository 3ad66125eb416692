namespace CyneTec.ViewModels;

/// <summary>
/// Counts a view model's running requests: it is busy from the first started request until the
/// last one has ended.
/// </summary>
public class ViewModelBusyManager
{
    private readonly BaseViewModel _viewModel;
    private int _requests;

    public ViewModelBusyManager(BaseViewModel viewModel)
    {
        _viewModel = viewModel;
    }

    public void IncreaseRequest()
    {
        Interlocked.Increment(ref _requests);
        _viewModel.IsBusy = true;
    }

    public void DecreaseRequest()
    {
        // An unmatched decrease leaves the count at zero rather than below it.
        var requests = Interlocked.Decrement(ref _requests);
        if (requests <= 0)
        {
            Interlocked.Exchange(ref _requests, 0);
            _viewModel.IsBusy = false;
        }
    }
}
