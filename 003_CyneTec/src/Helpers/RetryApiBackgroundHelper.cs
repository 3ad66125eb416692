using Android.Content;
using AndroidX.Work;
using CyneTec.Services;

namespace CyneTec.Helpers;

/// <summary>
/// While the app is in the background, a WorkManager job resends the requests that are still
/// pending. MainActivity schedules it on pause and cancels it on resume.
/// </summary>
public static class RetryApiBackgroundHelper
{
    const string Tag = "RetryApi";

    public static void Schedule(Context context)
    {
        var request = new OneTimeWorkRequest.Builder(typeof(RetryApiWorker))
                          .AddTag(Tag)
                          .Build();
        WorkManager.GetInstance(context).Enqueue(request);
    }

    public static void Cancel(Context context) => WorkManager.GetInstance(context).CancelAllWorkByTag(Tag);

    public class RetryApiWorker : Worker
    {
        public RetryApiWorker(Context context, WorkerParameters workerParams) : base(context, workerParams)
        {
        }

        public override Result DoWork()
        {
            ServiceHelper.GetService<IDataService>().RequestPendingApiAsync().GetAwaiter().GetResult();
            return Result.InvokeSuccess();
        }
    }
}
