/*
 * Holds the VIN code and apply type, and exposes the VIN as TreasureId.
 */
using CyneTec.Models;

namespace CyneTec.ViewModels;

public class PhotoRegistrationViewModelParams : ITreasureProvider
{
    public string VinCode { get; set; }
    public string ApplyType { get; set; }
    public string TreasureId { get { return VinCode; } }
}
