namespace CyneTec.Views.Controls.SOSDealer;

/// <summary>
/// A row of the SOS dealer list.
/// </summary>
public interface ISosDealerRow
{
}
