/*
 * Validates a call-center inquiry view model by attaching one chained rule method to each of its
 * name, phone, comment and email properties.
 */
using FluentValidation;
using CyneTec.Validators;

namespace CyneTec.ViewModels
{
    public class CallCenterInquiryValidator : AbstractValidator<CallCenterInquiryViewModel>
    {
        public CallCenterInquiryValidator()
        {
            RuleFor(vm => vm.Name)
                .Name();

            RuleFor(vm => vm.Phone)
                .Phone();

            RuleFor(vm => vm.Comment)
                .Comment();

            RuleFor(vm => vm.Email)
                .Email();
        }
    }
}
