/*
 * Holds a province and a district, each as an ID and a name.
 */
namespace CyneTec.Models
{
    public class NotificationAreaModel
    {
        public string ProvinceId { get; set; }
        public string ProvinceName { get; set; }
        public string DistrictId { get; set; }
        public string DistrictName { get; set; }
    }
}
