/*
 * Bundles the VIN, coupon and dealer that the coupon-use screen receives as navigation data.
 */
using CyneTec.Models;

namespace CyneTec.ViewModels;

public class UsingCouponData
{
    public string Vin { get; set; }
    public FscModel Fsc { get; set; }
    public DealerModel Dealer { get; set; }

}
