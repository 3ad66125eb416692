using System.Globalization;
using CyneTec.Helpers.Extensions;
using Xunit;
using Strings = CyneTec.Resources.Languages.Resources;

namespace CyneTec.Tests.Core;

public class I18nHelperTests
{
    // App.SetCulture sets the language: Indonesian and Vietnamese read their own tables (embedded under
    // their designers' names), any key those lack falls back to the neutral table, an unknown key shows as is.
    [Fact]
    public void LanguageTableThenNeutralTableThenTheKey()
    {
        var saved = Strings.Culture;
        try
        {
            foreach (var language in new[] { "en", "id", "vi" })
            {
                Strings.Culture = new CultureInfo(language);
                Assert.Equal(Strings.ResourceManager.GetString("HomePage_MCInfor_SOSCall"), "HomePage_MCInfor_SOSCall".Get());
                Assert.Equal(Strings.ResourceManager.GetString("Common_Text_OK"), I18nHelper.Get("Common_Text_OK"));
                Assert.Equal("No_Such_Key", I18nHelper.Get("No_Such_Key"));
            }
        }
        finally
        {
            Strings.Culture = saved;
        }
    }
}
