using System.Globalization;
using CyneTec.Helpers.Extensions;
using Xunit;
using Strings = CyneTec.Resources.Languages.Resources;

namespace CyneTec.Tests.Core;

public class I18nHelperTests
{
    // App.SetCulture sets the language: Indonesian and Vietnamese read their own tables (embedded under
    // their designers' names), English the neutral table, and an unknown key shows as is.
    [Fact]
    public void EachLanguageReadsItsTableAndAnUnknownKeyShowsAsIs()
    {
        var saved = Strings.Culture;
        try
        {
            foreach (var (language, text) in new[] { ("en", "Mc infor sos call"), ("id", "Panggilan SOS"), ("vi", "Gọi SOS") })
            {
                Strings.Culture = new CultureInfo(language);
                Assert.Equal(text, "HomePage_MCInfor_SOSCall".Get());
                Assert.Equal("No_Such_Key", I18nHelper.Get("No_Such_Key"));
            }
        }
        finally
        {
            Strings.Culture = saved;
        }
    }
}
