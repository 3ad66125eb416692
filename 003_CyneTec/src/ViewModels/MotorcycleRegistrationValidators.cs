/*
 * Two FluentValidation validators for the motorcycle registration view model, each checking one
 * field: VinCode through the VinCode() rule and Telephone through Phone(), so either check can run
 * on its own.
 */
using FluentValidation;
using CyneTec.Validators;

namespace CyneTec.ViewModels
{
    public class MotorcycleRegistrationVinValidator : AbstractValidator<MotorcycleRegistrationViewModel>
    {
        public MotorcycleRegistrationVinValidator()
        {
            // Only VinCode is checked here; other properties pass this validator unchecked.
            RuleFor(vm => vm.VinCode)
                .VinCode();
        }
    }

    public class MotorcycleRegistrationPhoneValidator : AbstractValidator<MotorcycleRegistrationViewModel>
    {
        public MotorcycleRegistrationPhoneValidator()
        {
            // Phone() is a shared rule extension from CyneTec.Validators.
            RuleFor(vm => vm.Telephone)
                .Phone();
        }
    }
}
