using Xunit;

namespace CyneTec.Tests.Jobs;

// SOS in Vietnamese: the screens in the language picked in settings, and the SOS mail from its template as the backend's mail API records it.
public class JobsTexts : JobSteps
{
    [Fact]
    public void A_vietnamese_owners_sos_call_mails_the_bike_and_the_place_to_the_roadside_centre_in_vietnamese()
    {
        Home("minh@example.com");
        Do("tap Menu settings", "pick Language \"Tiếng Việt\"");
        Wait("HomePage");
        Do("location 10.7769 106.7009", "tap \"Gọi SOS\"");
        WaitAllowing("RLCUG0610NY000001");
        // In VN the call button asks first; the call mails the roadside centre, then dials.
        Do("tap 2");
        Wait("Cuộc gọi SOS");
        Do("tap Gọi");
        Until(() => Store.Mails.Count == 1);
        var mail = Assert.Single(Store.Mails);
        Assert.Equal("q1@dealer.example", (string)mail["to"]![0]);
        var body = (string)mail["body"];
        foreach (var text in new[] { "Khách hàng: Minh Nguyen", "0901234567", "RLCUG0610NY000001", "Grande", "http://maps.google.com/maps?q=loc:10.7769,106.7009" })
            Assert.Contains(text, body);
    }
}
