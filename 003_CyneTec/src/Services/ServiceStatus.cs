namespace CyneTec.Services;

/// <summary>
/// /master/appVersion.json on CloudFront: the store versions that force an update, and the per-market service stop flags.
/// </summary>
public class ServiceStatus
{
    public string androidLatestVersion { get; set; }

    public string iosLatestVersion { get; set; }

    public bool ZallevelServiceStopFlg { get; set; }

    public bool TelnelixServiceStopFlg { get; set; }
}
