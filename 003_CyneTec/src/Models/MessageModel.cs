using System;
using System.Collections.Generic;
using Realms;
using CyneTec.Helpers;

namespace CyneTec.Models
{
    /// <summary>
    /// Realm-stored inbox message keyed by MessageId. The text lists have no setter, as Realm
    /// requires, so fill them by adding items.
    /// </summary>
    public class MessageModel : RealmObject, IMessageModel
    {
        /// <summary>
        /// message id
        /// </summary>
        [PrimaryKey]
        [Preserve]
        public string MessageId { get; set; }

        /// <summary>
        /// message type
        /// </summary>
        [Preserve]
        public string Type { get; set; }

        /// <summary>
        /// message datetime, with offset
        /// </summary>
        [Preserve]
        public DateTimeOffset MessageDatetime { get; set; }

        /// <summary>
        /// message title (English)
        /// </summary>
        [Preserve]
        public string MessageTitle { get; set; }

        /// <summary>
        /// message title (Local language)
        /// </summary>
        [Preserve]
        public string MessageTitleLocal { get; set; }

        /// <summary>
        /// message contents (English)
        /// </summary>
        [Preserve]
        public IList<string> Messages { get; }

        /// <summary>
        /// message contents (Local language)
        /// </summary>
        [Preserve]
        public IList<string> MessagesLocal { get; }

        /// <summary>
        /// message from (English)
        /// </summary>
        [Preserve]
        public string From { get; set; }

        /// <summary>
        /// message from (Local language)
        /// </summary>
        [Preserve]
        public string FromLocal { get; set; }

        /// <summary>
        /// message parameters (use by app)
        /// </summary>
        [Preserve]
        public Parameters Parameters { get; set; }

        /// <summary>
        /// notification icon url
        /// </summary>
        [Preserve]
        public string IconUrl { get; set; }

        /// <summary>
        /// notification message (string template, use for local notification)
        /// </summary>
        [Preserve]
        public string MessageCopy { get; set; }
        
        /// <summary>
        /// 実際に通知を表示する日時（Typeによる補正あり）
        /// </summary>
        public DateTime EffectiveMessageDateTime
        {
            // Reminders keep only their local calendar day and move to the fixed notification
            // hour. With Time 9, a reminder at 17:45 local becomes 09:00 that day. The day is
            // taken after conversion to device time, so it can differ from the day in the stored
            // offset.
            get
            {
                // Type must not be null here, since Equals is called on it. The match is exact and
                // case-sensitive.
                if (Type.Equals("ReminderFreeService") || Type.Equals("ReminderMaintenance"))
                    return MessageDatetime.LocalDateTime.Date.AddHours(Constant.LocalNotification.Time);
                // Other types keep their own instant, converted to device local time.
                return MessageDatetime.LocalDateTime;
            }
        }
        
        
        /// <summary>
        /// メッセージ (English)
        /// </summary>
        [Preserve]
        public string GeneralMessage { get; set; }
        
        /// <summary>
        /// メッセージ (Local language)
        /// </summary>
        [Preserve]
        public string GeneralMessageLocal { get; set; }
    }
}
