namespace CyneTec.Views.Controls.Forms;

/// <summary>
/// A form field that shows the validation failures of its input.
/// </summary>
public interface IFormValidator
{
    /// <summary>
    /// Whether the input has its text bound (or set), so that failures can be matched to it.
    /// </summary>
    bool IsValidInputBindingPath(BindableObject input, BindableProperty textProperty)
        => input != null && input.IsSet(textProperty);
}
