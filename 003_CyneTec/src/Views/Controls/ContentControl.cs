/*
 * Rebuilds its content whenever either Item or ItemTemplate changes. A template selector is asked
 * for the template of the current item, and the new view gets the item as its binding context.
 */
namespace CyneTec.Views.Controls;

/// <summary>
/// Shows Item through ItemTemplate; a template selector picks the template by the item.
/// </summary>
public class ContentControl : ContentView
{
    public static readonly BindableProperty ItemProperty = BindableProperty.Create(nameof(Item), typeof(object), typeof(ContentControl), null, propertyChanged: (b, o, n) => ((ContentControl)b).UpdateContent());
    public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ContentControl), null, propertyChanged: (b, o, n) => ((ContentControl)b).UpdateContent());

    public object Item { get => GetValue(ItemProperty); set => SetValue(ItemProperty, value); }
    public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }

    private void UpdateContent()
    {
        // Either one missing leaves the control empty.
        if (Item == null || ItemTemplate == null)
        {
            Content = null;
            return;
        }

        // A selector returning null, or a template that does not create a View, leaves the content
        // empty.
        var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(Item, this) : ItemTemplate;
        var view = template?.CreateContent() as View;
        if (view != null)
        {
            view.BindingContext = Item;
        }

        // The old view is replaced, not reused, on every change.
        Content = view;
    }
}
