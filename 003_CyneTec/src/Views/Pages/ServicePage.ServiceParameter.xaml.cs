/*
 * Builds the service page's view model, choosing a multi-service model for service users or
 * unauthenticated visitors and a single-service model otherwise; a nested factory builds list
 * cells around a service item view.
 */
using Sharpnado.CollectionView;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ServicePage : BasePage
{
    public ServicePage(ServiceParameter? serviceParameter = null, bool withTraceVisitPage = true)
    {
        InitializeComponent();
        IMasterViewModel? viewModel;
        // The check is on the user, not the parameter, so a given serviceParameter is ignored
        // here.
        if (User.IsService || !User.IsAuthenticated)
        {
            viewModel =  new ServicesViewModel(withTraceVisitPage);
        }
        else
        {
            viewModel =  new ServiceViewModel(serviceParameter);
        }

        Model = viewModel;
    }

    private void OnSwipeStarted(object sender, SwipeStartedEventArgs e)
    {
    }

    private void OnSwipeEnded(object sender, SwipeEndedEventArgs e)
    {
    }

    private sealed class ServiceItemCellFactory
    {
        internal object LoadDataTemplate()
        {
            var serviceItemView = new ServiceItemView();
            var cell = new DraggableViewCell();
            // Dragging is switched off before the view is attached, so each cell stays fixed.
            cell.SetValue(DraggableViewCell.IsDraggableProperty, false);
            cell.View = serviceItemView;
            return cell;
        }
    }
}
