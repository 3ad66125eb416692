using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Sharpnado.CollectionView;
using CyneTec.Views.Controls.SOSDealer;

namespace CyneTec.Views.Pages
{
    public partial class SOSPage : CyneTec.Views.Pages.BasePages.BasePage
    {
        private sealed partial class DoubleDealerItemTemplate
        {
            /// <summary>
            /// Builds a row of two dealers in equal-width columns. The right column hides while the
            /// DoubleItem has no RightItem, so an odd last dealer leaves the right half empty.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // A name scope per cell makes the name "rightItem" registered below unique to this
                // cell rather than shared across rows.
                var nameScope = new NameScope();
                var cell = new DraggableViewCell();
                NameScope.SetNameScope(cell, nameScope);
                cell.SetValue(DraggableViewCell.IsDraggableProperty, false);

                var rowGrid = new Grid
                {
                    Margin = new Thickness(8, 0),
                    ColumnSpacing = 0d,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star)
                    }
                };

                var leftItem = new SOSDealerView();
                leftItem.SetBinding(BindableObject.BindingContextProperty,
                    new Binding("LeftItem", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DoubleItem))));
                rowGrid.Children.Add(leftItem);

                var rightGrid = new Grid();
                Grid.SetColumn(rightGrid, 1);
                // The converter is read from application resources when the template is built; a
                // missing key throws here, as does a null Application.Current.
                rightGrid.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("RightItem",
                        converter: (IValueConverter)Application.Current.Resources["NullToFalseConverter"],
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DoubleItem))));

                var rightItem = new SOSDealerView();
                ((INameScope)nameScope).RegisterName("rightItem", rightItem);
                // StyleId is filled only when not already set, and then takes the same value as
                // the registered name.
                if (rightItem.StyleId == null)
                {
                    rightItem.StyleId = "rightItem";
                }
                rightItem.SetBinding(BindableObject.BindingContextProperty,
                    new Binding("RightItem", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DoubleItem))));
                rightGrid.Children.Add(rightItem);

                rowGrid.Children.Add(rightGrid);

                var contentView = new ContentView { Content = rowGrid };
                cell.View = contentView;
                return cell;
            }
        }
    }
}
