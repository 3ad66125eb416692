/*
 * Builds a message-description cell in code: a padded grid holding one label with translated
 * period text, wrapped in a cell that cannot be dragged.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sharpnado.CollectionView;
using CyneTec.Helpers.Extensions;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages
{
    public partial class MessagePage : BasePage
    {
        private sealed class DescriptionCellTemplate
        {
            internal object LoadDataTemplate()
            {
                var periodTranslation = new TranslateExtension
                {
                    Text = "Message_Description_Period_Label"
                };

                var periodLabel = new Label();
                // The extension's ProvideValue is called directly with a null service provider, so
                // the text is resolved once when the cell is built.
                periodLabel.SetValue(Label.TextProperty, ((IMarkupExtension)periodTranslation).ProvideValue(null));

                // Thickness order is left, top, right, bottom: 16, 6, 0, 20.
                var grid = new Grid
                {
                    Padding = new Thickness(16d, 6d, 0d, 20d),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                grid.Children.Add(periodLabel);

                var cell = new DraggableViewCell();
                // Dragging is switched off for this cell.
                cell.SetValue(DraggableViewCell.IsDraggableProperty, false);
                cell.View = grid;
                return cell;
            }
        }
    }
}
