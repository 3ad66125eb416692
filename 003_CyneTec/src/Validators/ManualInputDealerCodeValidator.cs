/*
 * Checks only the DealerId of a manually entered dealer code view model, using the shared DealerId
 * rule.
 */
using FluentValidation;
using CyneTec.Validators;

namespace CyneTec.ViewModels
{
    public class ManualInputDealerCodeValidator : AbstractValidator<ManualInputDealerCodeViewModel>
    {
        public ManualInputDealerCodeValidator()
        {
            RuleFor(vm => vm.DealerId).DealerId();
        }
    }
}
