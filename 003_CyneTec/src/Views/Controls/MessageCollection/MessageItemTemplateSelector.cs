/*
 * Picks a template and a fixed row height for each collection item by its runtime type: message
 * view models, header markers, and everything else as footer. Both overrides must keep the same
 * type cases so each row's size matches its template.
 */
using CyneTec.ViewModels;
using Sharpnado.CollectionView;

namespace CyneTec.Views.Controls.MessageCollection;

/// <summary>
/// Empty marker type, put in the item list only to get the header template and its 12 height.
/// </summary>
public class MessageHeader : IMessageItem
{
}

public class MessageFooter : IMessageItem
{
}

public class MessageItemTemplateSelector : SizedDataTemplateSelector
{
    public DataTemplate? MessageItemTemplate { get; set; }
    public DataTemplate? HeaderTemplate { get; set; }
    public DataTemplate? FooterTemplate { get; set; }
    /// <summary>
    /// Example: a MessageItemViewModel gets 75, a MessageHeader 12, and a MessageFooter or any
    /// other item 50; defaultSize is not used.
    /// </summary>
    public override double GetItemSize(object item, double defaultSize)
    {
        return item switch
        {
            MessageItemViewModel _ => 75,
            MessageHeader => 12,
            _ => 50
        };
    }
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        return item switch
        {
            MessageItemViewModel _ => MessageItemTemplate!,
            MessageHeader => HeaderTemplate!,
            _ => FooterTemplate!
        };
    }
}
