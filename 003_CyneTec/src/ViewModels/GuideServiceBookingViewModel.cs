/*
 * View model with no members beyond the base setup from the data service.
 */
using CyneTec.Services;

namespace CyneTec.ViewModels;

public class GuideServiceBookingViewModel : BaseViewModel
{
    public GuideServiceBookingViewModel(IDataService dataService) : base(dataService, true, true)
    {
    }

}
