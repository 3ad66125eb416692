using Com.Belberix.Android;
using Jvm.BelbeRix;
using Xunit;

namespace CyneTec.Tests.Bindings;

// The tracking SDK keeps one shared instance per process, so these tests run one at a time.
[Collection("BelbeRix")]
public class BelbeRixTests
{
    /// <summary>
    /// A callback that is never called fails the test with a TimeoutException instead of hanging
    /// it.
    /// </summary>
    static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    // A managed callback, as the app's handlers implement it: Java reaches it through the binding's connectors.
    sealed class Callback : Java.Lang.Object, ITDCallback
    {
        /// <summary>
        /// TrySetResult keeps the first result; a later call to either method does not throw.
        /// </summary>
        public readonly TaskCompletionSource<string> Done = new();
        public void OnError(string code, Java.Lang.Exception ex) => Done.TrySetResult(code + ": " + ex.Message);
        public void OnSuccess() => Done.TrySetResult("success");
    }

    // The app's Init sequence (BelbeRixService.Init) through the binding.
    static BelbeRix Init()
    {
        // Key and shared instance come first; the last test shows that calls made before
        // InitializeSharedInstance report init_error.
        BelbeRix.InitializeEncryptionKey("device-id");
        BelbeRix.InitializeSharedInstance(null, "write-key", "http://127.0.0.1/records");
        BelbeRix.DisableLogging();
        BelbeRix.SetSessionTimeoutMilli(30 * 1000);
        var td = BelbeRix.SharedInstance();
        td.DisableAutoAppendRecordUUID();
        td.SetDefaultDatabase("global_app_log");
        td.SetDefaultTable("default_table");
        return td;
    }

    static async Task<string> AddEvent(BelbeRix td, string table)
    {
        var callback = new Callback();
        td.AddEventWithCallback(table, new Dictionary<string, Java.Lang.Object> { ["screen"] = new Java.Lang.String("home") }, callback);
        return await callback.Done.Task.WaitAsync(Wait);
    }

    [Fact]
    public async Task AddedEventIsQueuedWithTableAndFieldsAndCompletes()
    {
        var td = Init();

        Assert.Equal("success", await AddEvent(td, "screen_views"));
        // An empty table name falls back to the default table set in Init, as the queue check
        // below shows.
        Assert.Equal("success", await AddEvent(td, ""));

        var queue = JBelbeRix.Shared!.Queue;
        // The queue keeps the order in which events were added.
        Assert.Equal(["screen_views", "default_table"], queue.Select(e => e.Table));
        Assert.All(queue, e => Assert.Equal("global_app_log", e.Database));
        // The Java string value reads back on the queue as the .NET string "home".
        Assert.Equal(new Dictionary<string, object> { ["screen"] = "home" }, queue[0].Fields);
    }

    [Fact]
    public async Task UploadMovesTheQueueToUploadedAndCompletes()
    {
        var td = Init();
        await AddEvent(td, "screen_views");
        var callback = new Callback();

        BelbeRix.SharedInstance().UploadEventsWithCallback(callback);

        Assert.Equal("success", await callback.Done.Task.WaitAsync(Wait));
        Assert.Empty(JBelbeRix.Shared!.Queue);
        Assert.Equal("screen_views", Assert.Single(JBelbeRix.Shared.Uploaded).Table);
    }

    [Fact]
    public async Task CallsBeforeInitializeSharedInstanceReportAnError()
    {
        // Clearing the shared instance undoes any Init from an earlier test, since the instance is
        // one per process.
        JBelbeRix.Shared = null;
        var td = BelbeRix.SharedInstance();
        var upload = new Callback();

        var added = await AddEvent(td, "screen_views");
        td.UploadEventsWithCallback(upload);

        // Both the add and the upload callbacks report an error whose code is init_error.
        Assert.StartsWith("init_error: ", added);
        Assert.StartsWith("init_error: ", await upload.Done.Task.WaitAsync(Wait));
    }
}
