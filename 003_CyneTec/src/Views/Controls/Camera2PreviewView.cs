/*
 * Plain View subclass whose empty constructor adds no state or behavior.
 */
using Microsoft.Maui.Controls;

#nullable enable

namespace CyneTec.Views.Controls;

public class Camera2PreviewView : View
{
    public Camera2PreviewView() 
    {

    }
}
