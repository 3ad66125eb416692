using FluentValidation;
using CyneTec.Validators;

namespace CyneTec.ViewModels
{
    /// <summary>
    /// The dealer code typed on the manual input page must be given.
    /// </summary>
    public class ManualInputDealerCodeValidator : AbstractValidator<ManualInputDealerCodeViewModel>
    {
        public ManualInputDealerCodeValidator()
        {
            RuleFor(vm => vm.DealerId)
                .DealerId();
        }
    }

    /// <summary>
    /// The VIN of a bike booked for service, checked as it is typed.
    /// </summary>
    public class ServiceBookingVinValidator : AbstractValidator<ServiceBookingViewModel>
    {
        public ServiceBookingVinValidator()
        {
            RuleFor(vm => vm.VinNo)
                .VinCode();
        }
    }
}
