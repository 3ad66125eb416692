namespace CyneTec.Views.Controls.SOSDealer;

/// <summary>
/// A row of the SOS dealer list: dealers, or the list header or footer.
/// </summary>
public interface ISosDealerRow
{
}
