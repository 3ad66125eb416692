/*
 * Chooses the row template for each ServiceHistoryModel: items with HasBalloon use
 * BalloonServiceItemTemplate, and all others use ServiceItemTemplate.
 */
using CyneTec.Models;

namespace CyneTec.Views.Controls;

public class ServiceItemTemplateSelector : DataTemplateSelector
{
    public DataTemplate ServiceItemTemplate { get; set; }

    public DataTemplate BalloonServiceItemTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Any other item type throws on this cast.
        return ((ServiceHistoryModel)item).HasBalloon ? BalloonServiceItemTemplate : ServiceItemTemplate;
    }
}
