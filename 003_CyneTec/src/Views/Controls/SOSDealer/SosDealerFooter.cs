/*
 * Footer row holding one flag; it gets the footer template and the default height.
 */
namespace CyneTec.Views.Controls.SOSDealer;

public class SosDealerFooter : ISosDealerRow
{
    public bool HasDealerInView { get; set; }
}
