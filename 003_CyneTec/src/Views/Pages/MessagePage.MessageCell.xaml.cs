/*
 * Builds one list cell, a Sharpnado DraggableViewCell with dragging turned off that holds a
 * 12-unit-tall BoxView, and returns it as a plain object.
 */
using Microsoft.Maui.Controls;
using Sharpnado.CollectionView;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages
{
    public partial class MessagePage : BasePage
    {
        private sealed class MessageCellTemplate
        {
            internal object LoadDataTemplate()
            {
                var draggableViewCell = new DraggableViewCell
                {
                    IsDraggable = false
                };

                // No color or content is set, so the cell adds only its height.
                draggableViewCell.View = new BoxView
                {
                    HeightRequest = 12
                };
                return draggableViewCell;
            }
        }
    }
}
