namespace CyneTec.Helpers
{
    /// <summary>
    /// The remote app version file: the store versions and the per-market service stop flags.
    /// </summary>
    public class ServiceStatus
    {
        public string androidLatestVersion { get; set; }
        public string iosLatestVersion { get; set; }
        public bool ZallevelServiceStopFlg { get; set; }
        public bool TelnelixServiceStopFlg { get; set; }
    }
}
