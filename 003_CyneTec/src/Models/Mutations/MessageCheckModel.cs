/*
 * Pairs a mutation model that has no members with an input naming an owner, a type and a message
 * id.
 */
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;

namespace CyneTec.Models.Mutations
{
    public class MessageCheckModel : BaseMutationModel
    {
    }

    public class MessageCheckInput
    {
        public string ownerid { get; set; }
        public string type { get; set; }
        public string message_id { get; set; }
    }
}
