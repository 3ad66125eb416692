/*
 * Coupon states, each tagged with a resource key for its display text; Blank also carries an empty
 * description.
 */
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    public enum CouponStatusTypeEnum
    {
        [EnumResource("WarrantyPage_CouponStatus_Blank")]
        [EnumDescription("")]
        Blank,
        [EnumResource("WarrantyPage_CouponStatus_Used")]
        Used,
        [EnumResource("WarrantyPage_CouponStatus_Expired")]
        Expired,
        [EnumResource("WarrantyPage_CouponStatus_Using")]
        Using,
        [EnumResource("WarrantyPage_CouponStatus_Next")]
        Next,
        /// <summary>
        /// Carries no EnumResource attribute, unlike every other state here, so no resource key is
        /// attached to it.
        /// </summary>
        NotOpenedYet
    }
}
