/*
 * Pairs a mutation model that has no members with an input that carries only an event code.
 */
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;

namespace CyneTec.Models.Mutations
{
    public class EventCheckInApplyModel : BaseMutationModel
    {
    }

    public class EventCheckInApplyInput
    {
        public string event_cd { get; set; }
    }
}
