/*
 * Stores a product row through Realm and picks its display name from the saved language setting;
 * Rating carries one star's highlight flag.
 */
using Realms;
using CyneTec.Helpers;

namespace CyneTec.Models
{
    [Preserve(AllMembers = true)]
    public class ProductModel : RealmObject
    {
        public string ProductType { get; set; }
        public string ProductCode { get; set; }
        public string ProductNameEnglish { get; set; }
        public string ProductNameLocal { get; set; }
        public string ProductName
        {
            get
            {
                // Any language value other than exactly "en" gets the local name.
                if (UserSetting.Get(StorageKey.Language) == "en")
                    return ProductNameEnglish;
                else
                    return ProductNameLocal;
            }
        }
    }

    public class Rating
    {
        public bool IsHighlight { get; set; }
    }
}
