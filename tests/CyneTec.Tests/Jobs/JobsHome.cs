using Xunit;

namespace CyneTec.Tests.Jobs;

// The home page and the tour's way to the registration, typed at the start's screen.
public class JobsHome : JobSteps
{
    [Fact]
    public void Home_at_start_counts_the_unread_messages_shows_the_latest_and_opens_the_bike_menu_and_the_other_apps()
    {
        // The owner's bike has the connected app (SCCU).
        var home = Home(data: d => d["motorcycles"]![0]!["model"]!["model_sccu_flg"] = true);
        // The bike's card: its name, the rank, the menu with the count of services not yet read.
        Assert.Contains("NMAX 155", home);
        Assert.Contains("Rank name silver", home);
        Assert.Contains("] 2 · Mc infor warranty and coupon", home);
        Assert.Contains("Launcher other app", home);
        Assert.Contains("Menu message (2)", home);
        Assert.DoesNotContain("(Year-end campaign)", Do("tap \"Year-end campaign\""));

        Assert.Contains("market://details?id=com.example.motorcycleconnect.sccu", Do("tap \"(image File: icon_sccu.png)\""));
        Assert.Contains("market://details?id=com.example.connect", Do("tap Connect"));
        Assert.Contains("https://parts.example", Do("tap \"Genuine parts\""));

        Do("tap \"Mc infor service history\"");
        Wait("Service booking history");
        // The bubble stays closed when home shows again.
        Assert.DoesNotContain("(Year-end campaign)", Do("back"));
    }

    [Fact]
    public void The_tours_register_button_opens_the_registration_over_home()
    {
        SignIn();
        Wait("Start button");
        Do("tap \"Start button\"");
        Wait("AppFeaturePage");
        Do("tap \"Mc infor register motocycle\"");
        Wait("Scan ocr motorcycle");
        Do("back");
        Wait("HomePage");
        Assert.DoesNotContain("Scan ocr motorcycle", start.Screen(1));
    }
}
