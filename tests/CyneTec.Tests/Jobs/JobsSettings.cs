using System.Text.Json.Nodes;
using CyneTec.Helpers;
using CyneTec.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Xunit;

namespace CyneTec.Tests.Jobs;

// Help and settings as a user carries them out on the start.
public class JobsSettings : JobSteps
{
    [Fact]
    public void A_help_answer_opens_and_its_links_lead_to_the_browser_and_the_call_centre()
    {
        Home(data: d =>
        {
            var answers = d["s3"]!["prd-yta-appdb-comn"]!["param/TELNELIX/faq.json"]!["QuestionAndAnswer"]![0]!["SubCategories"]![0]!["Questions"]![0]!["Answers"]!.AsArray();
            answers.Add(Link("Show Detail", "https://www.motor-id.example/register"));
            answers.Add(Link("Ask the call centre", "callcenter", "WarrantyFSC"));
            answers.Add(new JsonObject { ["AnswerContentOne"] = "Ask the nearest Content dealer", ["AnswerContentTwo"] = "", ["AnswerContentThree"] = "", ["Route"] = "dealer" });
        });
        var screen = Do("tap Menu help");
        Assert.True(screen.Contains("Registration") && screen.Contains("Service"), screen);
        Assert.Contains("mailto:contact_center@motor-id.example", Do("tap contact_center@motor-id.example"));

        // The category's sub-category, its name above its questions.
        Assert.Matches(@"Registration · - \[\d+\] Motorcycle · - \[\d+\] \[\d+\] \[\d+\] How do I register my motorcycle\?", Do("tap Registration"));
        screen = Do("tap \"How do I register my motorcycle?\"");
        Assert.Contains("Enter the VIN and the phone number registered at your dealer", screen);
        Assert.Contains("VIEW https://www.motor-id.example/register", Do("tap \"Show Detail\""));

        // The inquiry opens with the question of the answer's link already written.
        screen = Do("tap \"Ask the call centre\"");
        Assert.Contains("«Budi Santoso»", screen);
        Assert.Contains("I have a question about the warranty and the free service coupons.", screen);

        // The answer's in-text link opens the dealer list (not the answer's own tap, which closes it).
        Do("back", "tap \"Content dealer\"");
        WaitAllowing("Dealer Cilandak");
    }

    [Fact]
    public void Settings_switch_the_theme_refresh_the_profile_open_the_licences_rate_the_app_and_change_the_language()
    {
        Home();
        var screen = Do("tap Menu settings", "tap (off)");
        Assert.Contains("Dark mode", screen);
        Until(() => Application.Current!.UserAppTheme == AppTheme.Dark);
        Assert.Contains("VIEW https://account.example/detail.html", Do("tap \"Account control\""));

        // The profile screen-set shows the account's profile: the user changes the name there and saves it, and the app reads
        // the account again once settings shows.
        Do("tap \"Owner infor owner profile\"");
        Wait("Allow");
        Do("answer Allow");
        Assert.Contains("firstName: «Budi»", Wait("Standard-3.0-ProfileUpdate"));
        Do("type firstName Budiman", "tap Save");

        Assert.Contains("Newtonsoft.Json", Do("tap Title"));
        Assert.Contains("VIEW https://licenses.nuget.org/MIT", Do("tap Newtonsoft.Json"));
        Do("back");
        Until(() => ServiceHelper.GetService<IGigyaService>().GigyaAccount.FirstName == "Budiman");

        Do("tap Rate our app title");
        Assert.Contains("VIEW market://details?id=YOUR_APP_PACKAGE_ID", Do("answer Dialog button ok"));
        Assert.False((bool)Owner("uid-id-1")["app_rating"]!["is_evaluable"]!);

        // The app comes back in Indonesian.
        Do("pick Language \"Bahasa Indonesia\"");
        Wait("HomePage");
        Assert.Contains("Bahasa: Bahasa Indonesia", Do("tap Pengaturan"));
        Assert.Equal("id", UserSetting.Get(StorageKey.Language));
    }

    static JsonNode Link(string text, string route, string parameter = null) =>
        new JsonObject { ["AnswerContentOne"] = "", ["AnswerContentTwo"] = "", ["AnswerContentThree"] = "", ["LinkLevelOne"] = text, ["Route"] = route, ["LinkParameter"] = parameter };
}
