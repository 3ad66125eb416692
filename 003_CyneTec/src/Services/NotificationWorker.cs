using Android.App;
using Android.Content;
using AndroidX.Core.App;
using AndroidX.Work;

namespace CyneTec.Services;

/// <summary>
/// The WorkManager job LocalNotificationService schedules: when it runs it posts the local
/// notification, whose tap opens MainActivity with the same extras a push carries.
/// </summary>
public class NotificationWorker : Worker
{
    public NotificationWorker(Context context, WorkerParameters workerParams) : base(context, workerParams)
    {
    }

    public override Result DoWork()
    {
        var title = InputData.GetString("Title");
        var text = InputData.GetString("Text");
        var messageId = InputData.GetString("MessageId");
        var notificationId = InputData.GetInt("NotificationId", 0);

        var intent = new Intent(ApplicationContext, typeof(MainActivity));
        intent.AddFlags(ActivityFlags.ClearTop);
        intent.PutExtra("Title", title);
        intent.PutExtra("Text", text);
        intent.PutExtra("MessageId", messageId);
        intent.PutExtra("NotificationId", notificationId);
        // The notification id is the request code, so each scheduled notification keeps its own
        // extras.
        var pendingIntent = PendingIntent.GetActivity(ApplicationContext, notificationId, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);

        var notification = new NotificationCompat.Builder(ApplicationContext, "MyRalleriaMotor")
                                .SetContentTitle(title)
                                .SetContentText(text)
                                .SetAutoCancel(true)
                                .SetContentIntent(pendingIntent)
                                .SetSmallIcon(Resource.Drawable.icon)
                                .SetStyle(new NotificationCompat.BigTextStyle().BigText(text))
                                .Build();
        NotificationManagerCompat.From(ApplicationContext).Notify(messageId, notificationId, notification);
        return Result.InvokeSuccess();
    }
}
