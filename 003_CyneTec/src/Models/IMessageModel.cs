/*
 * Common shape of a message: an id, a type, a timestamp and parameters, with title, body lines and
 * sender each held both plainly and in a Local-suffixed variant.
 */
namespace CyneTec.Models
{
    public interface IMessageModel
    {
        public string MessageId { get; set; }

        public string Type { get; set; }

        public DateTimeOffset MessageDatetime { get; set; }
        
        /// <summary>
        /// Getter only, so callers cannot set the title through this interface, unlike MessageId or
        /// From.
        /// </summary>
        public string MessageTitle { get;}
        
        public string MessageTitleLocal { get;}

        public IList<string> Messages { get;}
        
        public IList<string> MessagesLocal { get;}

        public string From { get; set; }

        public string FromLocal { get; set; }

        public Parameters Parameters { get; set; }
   }
}
