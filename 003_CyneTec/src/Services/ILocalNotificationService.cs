/*
 * Schedules a notification at a DateTime, cancels one by id or several by an id array, reports
 * whether notifications are enabled and opens their settings screen.
 */
using Android.Content;
using System;
using Application = Microsoft.Maui.Controls.Application;
using CyneTec.Models;

namespace CyneTec.Services
{
    public interface ILocalNotificationService
    {
        void CreateNotification(DateTime notifyTime, NotificationModel notification);

        void CancelNotification(string notificationId);

        void CancelAllNotifications(string[] notificationIds);

        bool IsEnabledNotification();

        void OpenNotificationSetting();
    }
}
