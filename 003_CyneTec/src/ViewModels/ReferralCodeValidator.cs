using FluentValidation;
using CyneTec.Validators;

namespace CyneTec.ViewModels;
public class ReferralCodeValidator : AbstractValidator<ReferralCodeViewModel>
{
    public ReferralCodeValidator()
    {
        // The actual code rules come from the InvitedCode extension in CyneTec.Validators.
        RuleFor(vm => vm.InvitedCode).InvitedCode();
    }
}
