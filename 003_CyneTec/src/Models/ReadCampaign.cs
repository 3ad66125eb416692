/*
 * Realm record holding one campaign id, unique as primary key.
 */
namespace CyneTec.Models;

public class ReadCampaign : RealmObject
{
    [Preserve]
    public ReadCampaign()
    {
    }

    [PrimaryKey]
    public string CampaignId { get; set; }
}
