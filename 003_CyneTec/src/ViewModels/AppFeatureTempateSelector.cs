/*
 * Chooses the carousel template per item: the item whose Index is 6 gets LastTemplate and every
 * other item gets NormalTemplate.
 */
using Microsoft.Maui.Controls;

namespace CyneTec.ViewModels;

public class AppFeatureTempateSelector : DataTemplateSelector
{
    public DataTemplate NormalTemplate { get; set; }

    public DataTemplate LastTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(
        object item,
        BindableObject container)
    {
        // The cast throws for any item that is not an AppFeatureCarouselItemView.
        if (((AppFeatureViewModel.AppFeatureCarouselItemView)item).Index == 6)
        {
            return LastTemplate;
        }

        return NormalTemplate;
    }
}
