/*
 * Builds the dealer list cell: a non-draggable cell wrapping an SOSDealerView whose binding
 * context tracks the Item of the nearest ancestor FillItem, through a typed binding fed by the
 * static helpers below.
 */
using Android.OS;
using Android.Views;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Maui.Controls.Internals;
using Sharpnado.CollectionView;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.Resources.Languages;
using CyneTec.Services;
using CyneTec.Views.Controls.SOSDealer;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class SOSPage : BasePage
{
    private sealed partial class DealerItemTemplate
    {
        internal object LoadDataTemplate()
        {
            var cell = new DraggableViewCell();
            // Dragging is switched off for this cell.
            cell.SetValue(DraggableViewCell.IsDraggableProperty, false);

            var dealerView = new SOSDealerView
            {
                Margin = new Thickness(8, 14, 8, 8),
            };

            // Re-reads FillItem.Item whenever the FillItem reports a change to "Item".
            var itemBinding = new TypedBinding<FillItem, DealerModel>(
                GetItemWithFlag,
                SetItem,
                new[] { new Tuple<Func<FillItem, object>, string>(GetSourceItem, "Item") })
            {
                // Resolves the source from the nearest ancestor whose binding context is a
                // FillItem.
                Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(FillItem)),
            };
            dealerView.SetBinding(BindableObject.BindingContextProperty, itemBinding);
            dealerView.VerticalOptions = LayoutOptions.Start;

            cell.View = new ContentView { Content = dealerView };
            return cell;
        }

        private static (DealerModel, bool) GetItemWithFlag(FillItem source)
        {
            if (source != null)
            {
                return (source.Item, true);
            }

            // With no FillItem the flag is false, marking the value unavailable rather than a null
            // dealer.
            return default;
        }

        private static void SetItem(FillItem source, DealerModel item)
        {
            if (source != null)
            {
                source.Item = item;
            }
        }

        /// <summary>
        /// The FillItem itself is watched for the "Item" change.
        /// </summary>
        private static object GetSourceItem(FillItem source)
        {
            return source;
        }
    }
}
