using Android.App;
using Android.Content;
using Android.OS;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;
using Firebase.Messaging;
using Jvm.BelbeRix;
using Jvm.SignIn;
using ME.Leolin.Shortcutbadger;
using Stubs.Device;
using Xunit;
using DeviceStart = Stubs.Device.Start;

namespace CyneTec.Tests.Platform;

// The app's Android platform code as the start runs it on the device stand-in.
[Collection("Device")]
public class PlatformJobTests : IDisposable
{
    /// <summary>
    /// The UID "uid-id-1" here is what the sign-in test expects back in the account and in secure
    /// storage.
    /// </summary>
    const string Account = """{ "UID": "uid-id-1", "profile": { "email": "budi@example.com", "firstName": "Budi", "lastName": "Santoso" } }""";

    /// <summary>
    /// A fresh folder name per instance, so every test starts the app on data no other test has
    /// touched.
    /// </summary>
    readonly DeviceStart start = DeviceStart.Launch(new StartOptions { DataFolder = Path.Combine(Path.GetTempPath(), "cynetec-platform-" + Guid.NewGuid().ToString("N")) });

    // What the app still has under way (its start-up screens, timers) runs out before it closes.
    public void Dispose()
    {
        // Settled before the start is disposed, while the app can still run what is queued.
        Phone.Looper.Settle(TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(30));
        start.Dispose();
    }

    static T Wait<T>(Task<T> task)
    {
        // Pumps the looper instead of blocking the thread; after 30 seconds the assertion fails
        // with "timed out".
        Assert.True(Phone.Looper.Loop(() => task.IsCompleted, TimeSpan.FromSeconds(30)), "timed out");
        // GetResult rethrows a faulted task's own exception rather than an AggregateException.
        return task.GetAwaiter().GetResult();
    }

    // The app starts up to its sign-in screen-set, allowing log collection when it asks first.
    void ToSignIn()
    {
        var screen = "";
        // The predicate saves each render in screen, so afterwards it holds the last one; the
        // loop's result is ignored because WaitFor below fails if sign-in never shows.
        Phone.Looper.Loop(() => (screen = Phone.Screen.Render()).Contains("Sign in (") || screen.Contains("Collect operation logs"), TimeSpan.FromSeconds(20));
        if (screen.Contains("Collect operation logs"))
            Assert.Equal("", start.Device("answer Allow"));
        Assert.Contains("Sign in (", start.WaitFor("Sign in ("));
    }

    static Bundle Data(string json)
    {
        var bundle = new Bundle();
        // The push's JSON rides under "default", as sent to the all topic.
        bundle.PutString("from", "/topics/all");
        bundle.PutString("default", json);
        return bundle;
    }

    // The app asks for the sign-in screen-set as it starts; the user signs in on it.
    [Fact]
    public void Sign_in_returns_and_stores_the_account_and_sign_out_clears_the_session()
    {
        SignInService.AddAccount(Account);
        var gigya = (DroidGigyaService)ServiceHelper.GetService<IGigyaService>();
        ToSignIn();
        Assert.Equal("", start.Device("type email budi@example.com"));
        Assert.Equal("", start.Device("tap Sign in"));
        // Completes once the screen-set returns the signed-in account.
        var credentials = Wait(gigya.LogInTaskSource.Task);

        Assert.NotNull(credentials);
        Assert.Equal("uid-id-1", gigya.GigyaAccount.UID);
        Assert.Contains("uid-id-1", Wait(SecureStorage.Default.GetAsync("accountjson")));

        // Sign-out once the app has done what signing in starts (its home page's loads).
        Phone.Looper.Settle(TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(30));
        Assert.True(Wait(gigya.LogoutAsync()));
        Assert.False(gigya.IsLoggedIn);
        // Signing out removes the stored account JSON as well as the session.
        Assert.Null(Wait(SecureStorage.Default.GetAsync("accountjson")));
    }

    // Closing the screen-set ends the login with no credentials, and the app's activity closes.
    [Fact]
    public void A_cancelled_screen_set_returns_null()
    {
        var gigya = (DroidGigyaService)ServiceHelper.GetService<IGigyaService>();
        ToSignIn();
        var login = gigya.LogInTaskSource.Task;
        Assert.Equal("", start.Device("answer Close"));
        // Closing the screen-set completes the login task with null.
        Assert.Null(Wait(login));
        Assert.False(gigya.IsLoggedIn);
    }

    [Fact]
    public void A_push_posts_its_notification_and_tapping_it_opens_the_message()
    {
        AndroidDevice.Notifications.Clear();
        FirebaseMessaging.Instance.Deliver(new RemoteMessage(Data("""{ "type": "general", "title": "Service due", "text": "Hello @@@name@@@", "message_id": "g-1" }""")));
        FirebaseMessaging.Instance.Deliver(new RemoteMessage(Data("""{ "title": "News", "text": "Plain body", "message_id": "p-1" }""")));

        var general = Assert.Single(AndroidDevice.Notifications, n => n.Tag == "g-1").Notification;
        // The name placeholder is filled with an empty value here: "Hello @@@name@@@" shows as
        // "Hello ".
        Assert.Equal(("Service due", "Hello "), (general.ContentTitle, general.ContentText));
        var plain = Assert.Single(AndroidDevice.Notifications, n => n.Tag == "p-1");
        Assert.Equal(("News", "Plain body"), (plain.Notification.ContentTitle, plain.Notification.ContentText));
        Assert.Equal(1, ShortcutBadger.Count);

        NotificationModel opened = null;
        var recipient = new object();
        // The recipient is a local object kept alive by this method, since the messenger only
        // holds it weakly.
        WeakReferenceMessenger.Default.Register<object, AppNotifyMessage>(recipient, (_, m) => opened = m.Value);
        AndroidDevice.Tap(plain);
        Assert.Equal("p-1", opened?.MessageId);
    }

    [Fact]
    public void A_referral_link_reaches_the_app()
    {
        // The invitation_code query value, INV42, is what the app stores in
        // Constant.InvitationCode.
        start.Device("link " + Apis.Environment.AppDomain + "referral/index.html?page=ReferralCodePage&invitation_code=INV42");
        Assert.Equal("INV42", Constant.InvitationCode);
        Assert.IsType<MainActivity>(AndroidDevice.Current);
    }

    [Fact]
    public void An_event_reaches_the_tracking_sdk_in_the_database_the_app_set_and_is_uploaded()
    {
        var tracking = ServiceHelper.GetService<IBelbeRixService>();
        tracking.AddEvent(new Dictionary<string, string> { ["screen"] = "platform-test" }, "test_table");
        tracking.UploadEvents();
        Assert.True(Phone.Looper.Loop(() => JBelbeRix.Shared.Uploaded.Any(e => e.Table == "test_table"), TimeSpan.FromSeconds(10)));
        var tracked = JBelbeRix.Shared.Uploaded.Last(e => e.Table == "test_table");
        // The event added to "test_table" is uploaded under the database "global_app_log".
        Assert.Equal(("global_app_log", "platform-test"), (tracked.Database, tracked.Fields["screen"]?.ToString()));
    }

    // A local reminder: posted when its time comes, unless cancelled first.
    [Fact]
    public void A_scheduled_notification_is_posted_at_its_time_and_a_cancelled_one_never()
    {
        var reminders = ServiceHelper.GetService<ILocalNotificationService>();
        reminders.CreateNotification(DateTime.Now.AddSeconds(2.5), new NotificationModel("Booking", "Tomorrow 9:00", "r-1", 71));
        reminders.CreateNotification(DateTime.Now.AddSeconds(2.5), new NotificationModel("Booking", "Cancelled", "r-2", 72));
        // Cancelled by the number given as the model's last argument (72), written as a string;
        // r-2 carries it.
        reminders.CancelNotification("72");

        Assert.True(Phone.Looper.Loop(() => AndroidDevice.Notifications.Any(n => n.Tag == "r-1"), TimeSpan.FromSeconds(10)));
        // Both reminders were due at the same moment, so waiting a little after r-1 appears leaves
        // time for r-2 to show if it had not been cancelled.
        Phone.Looper.Settle(TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(5));
        Assert.DoesNotContain(AndroidDevice.Notifications, n => n.Tag == "r-2");
        Assert.Equal("Tomorrow 9:00", AndroidDevice.Notifications.Single(n => n.Tag == "r-1").Notification.ContentText);
    }
}
