/*
 * Row pairing a left and a right dealer, drawn with the two-dealer template.
 */
using CyneTec.Models;

namespace CyneTec.Views.Controls.SOSDealer;

public class DoubleItem : ISosDealerRow
{
    public DealerModel? LeftItem { get; set; }
    public DealerModel? RightItem { get; set; }
}
