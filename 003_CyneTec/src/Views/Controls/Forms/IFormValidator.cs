namespace CyneTec.Views.Controls.Forms;

/// <summary>
/// A form field that shows the validation failure of the value its input is bound to.
/// </summary>
public interface IFormValidator
{
    /// <summary>
    /// Whether the input's property carries a value (given by its binding), so a failure can
    /// belong to it.
    /// </summary>
    bool IsValidInputBindingPath(BindableObject input, BindableProperty property) => input?.IsSet(property) == true;
}
