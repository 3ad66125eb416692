/*
 * The row's button handlers send its bound booking item as the parameter to commands on the app's
 * current view model. They act only while that view model is a ServiceBookingHistoryViewModel.
 */
using CyneTec.ViewModels;

namespace CyneTec.Views.Controls.ServiceBookingList;

public partial class ServiceBookingItemView : ContentView
{
    public ServiceBookingItemView()
    {
        InitializeComponent();

    }


    private void ApprovedButtonClicked(object sender, EventArgs e)
    {
        // The parameter is the row's own BindingContext, so the shared command knows which booking
        // was tapped.
        ExecuteViewModelCommand(viewModel => viewModel.SelectChangeOrRetryBookingCommand.Execute(BindingContext));
    }

    private void CancelButtonClicked(object sender, EventArgs e)
    {
        ExecuteViewModelCommand(viewModel => viewModel.SelectCancelBookingCommand.Execute(BindingContext));
    }

    private void ExecuteViewModelCommand(Action<ServiceBookingHistoryViewModel> executeCommand)
    {
        var currentViewModel = App.CurrentViewModel;
        // With no bound item or no delegate, the click does nothing.
        if (BindingContext is not null && executeCommand is not null)
        {
            // The view model is read from App on each click, so a different current page type
            // makes the click do nothing.
            if (currentViewModel is ServiceBookingHistoryViewModel bookingHistoryViewModel)
            {
                executeCommand.Invoke(bookingHistoryViewModel);
            }
        }
    }
}
