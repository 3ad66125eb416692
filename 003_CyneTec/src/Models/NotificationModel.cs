/*
 * Holds one notification's IDs, title and text. The constructor fills the title, text, message ID
 * and notification ID, and UserId and the local variants are left to set afterwards.
 */
namespace CyneTec.Models
{
    public class NotificationModel
    {
        public NotificationModel(string title, string message, string messageId, int notificationId)
        {
            MessageId = messageId;
            Title = title;
            Text = message;
            NotificationId = notificationId;
        }

        public string MessageId { get; set; }

        public int NotificationId { get; set; }

        public string UserId { get; set; }

        public string Title { get; set; }

        public string TitleLocal { get; set; }

        public string Text { get; set; }

        public string TextLocal { get; set; }
    }
}
