/*
 * Schedules, cancels and checks local notifications through WorkManager. CreateNotification turns
 * a NotificationModel into a one-time work request for NotificationWorker, delayed until the
 * requested time and tagged with the notification id. Both cancel methods use that same tag, so
 * the id used to schedule a notification is what cancels it. The remaining methods check whether
 * the user allows notifications and open the app's notification settings.
 */
using System;
using Android.App;
using AndroidX.Core.App;
using AndroidX.Work;
using Android.Content;
using CyneTec.Helpers;
using CyneTec.Models;

using Java.Util.Concurrent;
using Android.OS;

namespace CyneTec.Services;

public class LocalNotificationService : ILocalNotificationService
{
    public void CreateNotification(DateTime notifyTime, NotificationModel notification)
    {
        // Nothing is scheduled while notifications are disabled for the app, so a later cancel for
        // this id finds no work.
        if (IsEnabledNotification())
        {
            // The model's fields travel to the worker as its input data, under these keys.
            var data = new Data.Builder()
                                .PutString("Title", notification.Title)
                                .PutString("Text", notification.Text)
                                .PutString("MessageId", notification.MessageId)
                                .PutInt("NotificationId", notification.NotificationId)
                                .Build();

            // Whole seconds until notifyTime, counted from local now; a time 90.7 seconds ahead
            // gives 90. A UTC DateTime keeps a zero offset, and a local or unspecified one uses
            // the local offset.
            var delaySeconds = (long)(new DateTimeOffset(notifyTime) - DateTimeOffset.Now).TotalSeconds;

            var request = new OneTimeWorkRequest.Builder(typeof(NotificationWorker))
                              .SetInputData(data)
                              .SetInitialDelay(delaySeconds, TimeUnit.Seconds)
                              .AddTag(notification.NotificationId.ToString())
                              .Build();

            WorkManager.GetInstance(Android.App.Application.Context).Enqueue(request);
        }
    }

    public void CancelAllNotifications(string[] notificationIds)
    {
        foreach (var notificationId in notificationIds)
        {
            WorkManager.GetInstance(Android.App.Application.Context).CancelAllWorkByTag(notificationId);
        }
    }

    public void CancelNotification(string notificationId)
    {
        WorkManager.GetInstance(Android.App.Application.Context).CancelAllWorkByTag(notificationId);
    }

    public bool IsEnabledNotification()
    {
        // From API 26 the platform NotificationManager is queried directly; older versions go
        // through the compat wrapper.
        if (OperatingSystem.IsAndroidVersionAtLeast(26))
        {
            var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
            if (!notificationManager.AreNotificationsEnabled())
            {
                return false;
            }
        }
        else
        {
            if (!NotificationManagerCompat.From(Android.App.Application.Context).AreNotificationsEnabled())
            {
                return false;
            }
        }

        return true;
    }

    public void OpenNotificationSetting()
    {
        Intent intent = new Intent();
        // API 26 and later read the package from the EXTRA_APP_PACKAGE key; older releases read
        // "app_package" and "app_uid", so the request sets whichever extras the running version
        // expects.
        if (OperatingSystem.IsAndroidVersionAtLeast(26))
        {
            intent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
            intent.PutExtra("android.provider.extra.APP_PACKAGE", Android.App.Application.Context.PackageName);
        }
        else
        {
            intent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
            intent.PutExtra("app_package", Android.App.Application.Context.PackageName);
            intent.PutExtra("app_uid", Android.App.Application.Context.ApplicationInfo.Uid);
        }
        // NewTask is required because the activity is started from the application context rather
        // than from an activity.
        intent.SetFlags(ActivityFlags.NewTask);
        Android.App.Application.Context.StartActivity(intent);
    }
}
