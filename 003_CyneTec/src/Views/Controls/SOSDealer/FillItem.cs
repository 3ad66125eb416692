/*
 * Row carrying one dealer, drawn with the single-dealer template at size 220.
 */
using CyneTec.Models;

namespace CyneTec.Views.Controls.SOSDealer;

public class FillItem : ISosDealerRow
{
    public DealerModel? Item { get; set; }
}
