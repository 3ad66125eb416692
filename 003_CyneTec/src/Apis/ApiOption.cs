namespace CyneTec.Apis;

/// <summary>
/// Per-call options of <see cref="AppSyncClient.CallQueryApiAsync{T}"/>: the common error dialog, retry, cancellation,
/// the naming used to read the answer, and the key under which a failed mutation is queued for resending.
/// </summary>
public class ApiOption
{
    public bool ShowCommonErrorDialog { get; set; } = true;

    public bool AllowRetry { get; set; } = true;

    public CancellationToken CancelToken { get; set; }

    /// <summary>Runs once the request is about to be sent (after signing and the service check).</summary>
    public Action OnStartCallApi { get; set; }

    public bool IsSnakeCaseNamingWithNumber { get; set; }

    public string PendingKey { get; set; }
}
