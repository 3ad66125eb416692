using Android.Content;
using AndroidX.Work;
using Java.Util.Concurrent;
using CyneTec.Services;

namespace CyneTec.Helpers;

/// <summary>
/// While the app is in the background, a job resends the API calls queued for resending
/// (<see cref="IDataService.RequestPendingApiAsync"/>); the activity schedules it on pause and cancels it on resume.
/// </summary>
public static class RetryApiBackgroundHelper
{
    private const string Tag = "RetryPendingApi";
    private const long DelayMinutes = 15;

    public static void Schedule(Context context)
    {
        var workManager = WorkManager.GetInstance(context);
        workManager.CancelAllWorkByTag(Tag);
        workManager.Enqueue(new OneTimeWorkRequest.Builder(typeof(RetryApiWorker))
            .SetInitialDelay(DelayMinutes, TimeUnit.Minutes)
            .AddTag(Tag)
            .Build());
    }

    public static void Cancel(Context context) => WorkManager.GetInstance(context).CancelAllWorkByTag(Tag);
}

public class RetryApiWorker(Context context, WorkerParameters workerParams) : Worker(context, workerParams)
{
    public override Result DoWork()
    {
        var dataService = ServiceHelper.GetService<IDataService>();
        if (dataService.ShouldRequestPendingApi())
            dataService.RequestPendingApiAsync().GetAwaiter().GetResult();
        return dataService.ShouldRequestPendingApi() ? Result.InvokeRetry() : Result.InvokeSuccess();
    }
}
