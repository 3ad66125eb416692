/*
 * Holds the values entered for a registration; as an ITreasureProvider it reports the VIN code as
 * its TreasureId.
 */
namespace CyneTec.ViewModels;

using CyneTec.Models;

public class RegistrationInfo: ITreasureProvider
{
    public string Vincode { get; set; }
    public string TelLastDigits { get; set; }
    public int RequestId { get; set; }
    public string EnteredTelNo { get; set; }
    public string TreasureId => Vincode.ToString();

    public RegistrationInfo()
    {

    }
}
