/*
 * Realm record holding one message id, unique as primary key.
 */
namespace CyneTec.Models;

public class ReadMessage : RealmObject
{
    [Preserve]
    public ReadMessage()
    {
    }

    [PrimaryKey]
    public string MessageId { get; set; }
}
