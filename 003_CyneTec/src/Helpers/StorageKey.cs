namespace CyneTec.Helpers;

/// <summary>
/// The names under which UserSetting keeps the app's settings on the device.
/// </summary>
public enum StorageKey
{
    Language,
    Locale,
    CurrentTheme,
    GigyaEmail,
    IsFirstLogin,
    IsFirstInstallApp,
    IsOverrideInstallApp,
    IsOverrideInstallAppSelectArea,
    IsShowAppFeature,
    IsShowNotificationPermission,
    IsAcceptedCollectLogs,
    HasDisplayedLogsPermissionBox,
    IsOCRFunctionON,
    FirstTimeGetDealers,
    TimesDisplayAlert,
    TopViewSelectedVinCode
}
