/*
 * Stores one motorcycle model's details as a Realm object: its code, name, image and manual links,
 * per-platform store and launch data tied to the Sccu flag, and warranty and service policy links.
 */
using System;
using Realms;

namespace CyneTec.Models
{
    [PreserveAttribute(AllMembers = true)]
    public class MotorcycleDetailModel : RealmObject
    {
        public string ModelCode { get; set; }
        public string ModelName { get; set; }
        public string ModelImageUrl { get; set; }
        public string ModelManualUrl { get; set; }
        /// <summary>
        /// Nullable, so an unset flag stays null rather than reading as false.
        /// </summary>
        public bool? ModelSccuFlg { get; set; }
        /// <summary>
        /// Not nullable; if never set it holds the default DateTimeOffset value.
        /// </summary>
        public DateTimeOffset RegistrationDatetime { get; set; }
        public string SccuIosStoreUrl { get; set; }
        public string SccuIosCustomUrlScheme { get; set; }
        public string SccuAndroidStoreUrl { get; set; }
        public string SccuAndroidPackageName { get; set; }
        public string SccuAndroidClassName { get; set; }
        public string WarrantyModelOption { get; set; }
        public string ServicePolicyLegalUrl { get; set; }
        public string WarrantyPolicyLegalUrl { get; set; }
        public string ServicePolicyEasyUrl { get; set; }
        public string WarrantyPolicyEasyUrl { get; set; }
        public string WarrantyPolicyUrl { get; set; }
        public string ServicePolicyUrl { get; set; }
    }
}
