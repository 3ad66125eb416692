using CyneTec.Helpers;
using CyneTec.Services;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneTec.Tests.Core;

// App.SetupLocaleAndLanguage on start: a first run (no login yet) asks for notifications, counts as a fresh
// install and takes the device's language; a returning user keeps the flags and the language chosen before.
[Collection("Device")]
public class AppStartTests
{
    [Fact]
    public void FirstRunSetsTheInstallFlagsAndTheDeviceLanguage_ReturningUserKeepsThem() => CoreDevice.Run(CoreDevice.KeepingCulture(() =>
    {
        CoreDevice.Start(s => s.AddSingleton<ILocalizeService, LocalizeService>());

        App.SetupLocaleAndLanguage();

        Assert.Equal("True", UserSetting.Get(StorageKey.IsShowNotificationPermission));
        Assert.Equal("False", UserSetting.Get(StorageKey.IsOverrideInstallApp));
        Assert.Equal("True", UserSetting.Get(StorageKey.IsFirstInstallApp));
        Assert.Equal("False", UserSetting.Get(StorageKey.IsOverrideInstallAppSelectArea));
        Assert.Equal("en", UserSetting.Language);

        UserSetting.Set(StorageKey.IsFirstLogin, false.ToString());
        UserSetting.Set(StorageKey.Locale, "VN");
        UserSetting.Language = "vi";
        UserSetting.Set(StorageKey.IsShowNotificationPermission, false.ToString());

        App.SetupLocaleAndLanguage();

        Assert.Equal("False", UserSetting.Get(StorageKey.IsShowNotificationPermission));
        Assert.Equal("vi", UserSetting.Language);
        Assert.Equal("vi", Resources.Languages.Resources.Culture.TwoLetterISOLanguageName);
        Assert.Equal(["vi", "en"], Constant.Languages.Select(l => l.Key));
    }));
}
