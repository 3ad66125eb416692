/*
 * Maps each row object in the dealer list to a data template and a fixed height, so the Sharpnado
 * collection view can mix header, single-dealer, two-dealer and footer rows. Both methods match
 * only on the runtime type of the row.
 */
using Sharpnado.CollectionView;

namespace CyneTec.Views.Controls.SOSDealer;

/// <summary>
/// TemplateSelector that selects different data templates.
/// </summary>
public class SOSDealerTemplateSelector : SizedDataTemplateSelector
{
    /// <summary>    
    /// 1件表示の行のDataTemplate
    /// </summary>
    public DataTemplate SingleDealerTemplate { get; set; }
     
    /// <summary>
    /// 2件表示の行のDataTemplate
    /// </summary>
    public DataTemplate DoubleDealerTemplate { get; set; }

    /// <summary>
    /// footerで表示されるテンプレート
    /// </summary>
    public DataTemplate FooterTemplate { get; set; }
    
    /// <summary>
    /// headerで表示されるテンプレート
    /// </summary>
    public DataTemplate HeaderTemplate { get; set; }

    /// <summary>
    /// Anything that is not a footer, fill or double row falls through to the header template, and
    /// SosDealerHeader is among those.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        return item switch
        {
            SosDealerFooter => FooterTemplate,
            FillItem => SingleDealerTemplate,
            DoubleItem => DoubleDealerTemplate,
            _ => HeaderTemplate
        };
    }

    /// <summary>
    /// A FillItem gets 220, a DoubleItem 200 and a header 20, while a footer or any other item
    /// keeps the defaultSize passed in by the view.
    /// </summary>
    public override double GetItemSize(object item, double defaultSize)
    {
        return item switch
        {
            FillItem => 220,
            DoubleItem => 200,
            SosDealerHeader => 20,
            _ => defaultSize
        };
    }
}
