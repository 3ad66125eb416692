/*
 * A form exposes a read-only FluentValidation result for callers to check.
 */
using FluentValidation.Results;

namespace CyneTec.Views.Controls.Forms;

public interface IFormContainer
{
    public ValidationResult ValidatorResult { get; }
}
