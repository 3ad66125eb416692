/*
 * Picker subclass whose constructor only calls the base constructor.
 */
namespace CyneTec.Views.Controls;

public class BorderlessPicker : Picker
{
    public BorderlessPicker() : base()
    {
    }
}
