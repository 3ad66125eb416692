using FluentValidation;
using CyneTec.Validators;

namespace CyneTec.ViewModels
{
    /// <summary>
    /// Validates only the VIN of a booking, so that it can be checked as it is typed.
    /// </summary>
    public class ServiceBookingVinValidator : AbstractValidator<ServiceBookingViewModel>
    {
        public ServiceBookingVinValidator()
        {
            RuleFor(vm => vm.VinNo).VinCode();
        }
    }
}
