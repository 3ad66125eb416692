/*
 * Marker row with no data; it gets the header template and a height of 20.
 */
namespace CyneTec.Views.Controls.SOSDealer;

public class SosDealerHeader : ISosDealerRow
{
}
