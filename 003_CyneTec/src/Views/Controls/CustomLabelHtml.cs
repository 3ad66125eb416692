/*
 * Subclasses the MAUI Label without adding state or behavior; the empty constructor only runs the
 * base constructor.
 */
using Microsoft.Maui.Controls;

namespace CyneTec.Views.Controls;

public class CustomLabelHtml : Label
{
    public CustomLabelHtml()
    {
    }
}
