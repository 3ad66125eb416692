namespace CyneTec.Apis;

/// <summary>Names of the documents that AppSyncClient.Core sends by kind of call.</summary>
public static class QueryType
{
    public const string StartVerifyMail = nameof(StartVerifyMail);
}
