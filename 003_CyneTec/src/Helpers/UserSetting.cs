namespace CyneTec.Helpers;

/// <summary>
/// The app's settings, kept on the device's secure storage under their StorageKey names (beside the
/// account and credential entries that App migrates with them). Setting a null value removes the entry.
/// </summary>
public static class UserSetting
{
    public static string Get(StorageKey key) => Get(key.ToString());

    public static string Get(string key) => SecureStorage.Default.GetAsync(key).GetAwaiter().GetResult();

    public static void Set(StorageKey key, string value)
    {
        if (value == null)
        {
            Remove(key.ToString());
            return;
        }

        SecureStorage.Default.SetAsync(key.ToString(), value).GetAwaiter().GetResult();
    }

    public static void Remove(string key) => SecureStorage.Default.Remove(key);

    public static string Language
    {
        get => Get(StorageKey.Language);
        set => Set(StorageKey.Language, value);
    }

    /// <summary>
    /// The log consent and its prompt flag as loaded at start (App.SetupCollectLogPermission) or
    /// last changed in the settings.
    /// </summary>
    public static bool IsAcceptedCollectLogs { get; set; }

    public static bool HasDisplayedLogsPermissionBox { get; set; }

    public static bool IsOCRFunctionON => Convert.ToBoolean(Get(StorageKey.IsOCRFunctionON));

    /// <summary>
    /// The signed-in account's id, null when signed out.
    /// </summary>
    public static string Uid { get; set; }

    /// <summary>
    /// Coupons ("vin.level") sent for use and not yet confirmed by the server.
    /// </summary>
    public static List<string> UsingCoupons { get; } = new List<string>();

    public static void AddCoupon(string key)
    {
        if (!UsingCoupons.Contains(key))
        {
            UsingCoupons.Add(key);
        }
    }
}
