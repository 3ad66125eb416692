/*
 * Wraps a native Android analytics SDK: Init configures its shared instance, StartSession and
 * EndSession pass straight through, and AddEvent and UploadEvents turn the SDK's callback API into
 * awaited tasks through small handler objects. Each handler owns a TaskCompletionSource that
 * OnSuccess or OnError completes, so the await resumes when the SDK calls back. Failures are sent
 * to ErrorHelper.CloudTrack and are not rethrown. Init has to run first, since the other calls use
 * the shared instance it creates.
 */
using Com.Belberix.Android;
using CyneTec.Helpers;

namespace CyneTec.Services;

public class BelbeRixService : Java.Lang.Object, IBelbeRixService
{
    public static IBelbeRixService Instance;

    public BelbeRixService()
    {
    }

    /// <summary>
    /// Returns to the caller before the event is sent, and a callback error is only tracked here.
    /// </summary>
    public async void AddEvent(Dictionary<string, string> events, string tableName)
    {
        try
        {
            await TreasureAddEventHandler.DoAsync(events, tableName);
        }
        catch (System.Exception ex)
        {
            ErrorHelper.CloudTrack(ex, "BelbeRixService.AddEvent");
        }
    }

    public async void UploadEvents()
    {
        try
        {
            await TreasureUploadEventsHandler.DoAsync();
        }
        catch (System.Exception ex)
        {
            ErrorHelper.CloudTrack(ex, "BelbeRixService.UploadEvents");
        }
    }

    public void Init(Android.Content.Context context)
    {
        // The device id, or null when no IDeviceService resolves, is passed as the encryption key
        // before the shared instance is created.
        BelbeRix.InitializeEncryptionKey(ServiceHelper.GetService<IDeviceService>()?.GetDeviceId());
        BelbeRix.InitializeSharedInstance(context, "YOUR_BELBERIX_WRITE_KEY", Apis.Environment.BelbeRixEndPoint);

        // https://belberix.github.io/mobile-android-sdk/Doc/com/belberix/android/BelbeRix.html
        BelbeRix.DisableLogging();

        // 30 * 1000 ms gives a 30-second session timeout.
        BelbeRix.SetSessionTimeoutMilli(30 * 1000);

        BelbeRix td = BelbeRix.SharedInstance();

        td.DisableAutoAppendRecordUUID();

        td.SetDefaultDatabase("global_app_log");
        td.SetDefaultTable("my_ralleria_motor_log");
    }

    public void StartSession(Android.Content.Context context)
    {
        BelbeRix.StartSession(context);
    }

    public void EndSession(Android.Content.Context context)
    {
        BelbeRix.EndSession(context);
    }
}

internal class TreasureAddEventHandler : Java.Lang.Object, ITDCallback
{
    private readonly TaskCompletionSource<bool> _handler = new TaskCompletionSource<bool>();

    public static Task DoAsync(Dictionary<string, string> events, string tableName)
    {
        TreasureAddEventHandler handler = new TreasureAddEventHandler();

        // The SDK takes Java objects, so each value is wrapped in a Java.Lang.String while keys
        // stay C# strings.
        var eventsMap = events.ToDictionary(kp => kp.Key, kp => (Java.Lang.Object)new Java.Lang.String(kp.Value));

        BelbeRix.SharedInstance().AddEventWithCallback(tableName, eventsMap, handler);

        return handler._handler.Task;
    }

    public void OnError(string errorCode, Java.Lang.Exception ex)
    {
        // TrySet calls keep a second callback from throwing on an already completed task.
        _handler.TrySetException(ex);
    }

    public void OnSuccess()
    {
        _handler.TrySetResult(true);
    }
}

internal class TreasureUploadEventsHandler : Java.Lang.Object, ITDCallback
{
    private readonly TaskCompletionSource<bool> _handler = new TaskCompletionSource<bool>();

    public static Task DoAsync()
    {
        TreasureUploadEventsHandler handler = new TreasureUploadEventsHandler();

        BelbeRix.SharedInstance().UploadEventsWithCallback(handler);

        return handler._handler.Task;
    }

    public void OnError(string errorCode, Java.Lang.Exception ex)
    {
        _handler.TrySetException(ex);
    }

    public void OnSuccess()
    {
        _handler.TrySetResult(true);
    }
}
