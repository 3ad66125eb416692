namespace CyneTec.Apis;

/// <summary>Names of the documents that AppSyncClient.6 sends by kind of call.</summary>
public static class QueryType
{
    public const string StartVerifyMail = nameof(StartVerifyMail);
}
