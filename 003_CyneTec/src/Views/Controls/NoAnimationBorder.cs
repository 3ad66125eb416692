/*
 * Empty subclass of Border that adds no members of its own.
 */
using Microsoft.Maui.Controls;

namespace CyneTec.Views.Controls;

public class NoAnimationBorder : Border
{
}
