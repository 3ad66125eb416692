using CyneTec.Helpers;
using CyneTec.Views.Pages;
using Stubs.Device;
using Xunit;

namespace CyneTec.Tests.Jobs;

// A tapped push opens its message and the dealer link opens the dealer list, as the start runs them.
public class JobsPush : JobSteps
{
    [Fact]
    public void A_tapped_push_opens_its_message_and_the_dealer_link_opens_the_dealer_list()
    {
        Home();
        Do("""push default={"title":"News","text":"December","message_id":"M0002"}""", "tap \"News: December\"");
        Wait("Get double points in December.");
        // Of two general pushes shown side by side, the older one still opens its own message.
        Do("""push default={"type":"general","title":"Thanks","text":"Rate","message_id":"M0001"}""",
            """push default={"type":"general","title":"Year-end","text":"Points","message_id":"M0002"}""", "tap \"Thanks: Rate\"");
        Wait("Please rate the service.");
        // The dealer list (the location question it asks first is left unanswered).
        Do("link " + Constant.DealerOpening.UrlScheme);
        Until(() => Phone.Screen.CurrentPage is DealerPage);
    }
}
