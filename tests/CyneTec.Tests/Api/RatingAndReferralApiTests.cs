using CyneTec.Models.Mutations;
using Xunit;

namespace CyneTec.Tests.Api;

[Collection(ApiCollection.Name)]
public class RatingAndReferralApiTests(ApiFixture api)
{
    // A service is rated once and within the rating period; the dealer's ratings show it.
    [Fact]
    public async Task AServiceIsRatedOnceWithinItsPeriod()
    {
        var rating = new ServiceRatingApplyInput { ServiceId = "SV0001", Rating = 5, Comment = "Fast" };
        Assert.True((await api.Data.ApplyServiceRatingAsync(rating)).IsSuccess);
        Assert.Equal("E004", (await api.Data.ApplyServiceRatingAsync(rating)).Code);
        Assert.Equal("E008", (await api.Data.ApplyServiceRatingAsync(new ServiceRatingApplyInput { ServiceId = "SV0000", Rating = 3 })).Code);
        Assert.Contains(await api.Data.GetDealerRatingDetailAsync("ID001"), r => r.ServiceHistoryId == "SV0001" && r.Rating == 5);
    }

    // Another owner's code is accepted once; one's own or an unknown code is refused.
    [Fact]
    public async Task AReferralCodeIsAppliedOnce()
    {
        Assert.Equal("E009", (await api.Data.ApplyReferralAsync("ID1001", "Budi")).Code);
        Assert.Equal("E003", (await api.Data.ApplyReferralAsync("NOPE", "Budi")).Code);
        Assert.True((await api.Data.ApplyReferralAsync("ID1002", "Budi")).IsSuccess);
        Assert.Equal("E007", (await api.Data.ApplyReferralAsync("ID1002", "Budi")).Code);
        Assert.Equal("ID1001", (await api.Data.GetReferralAsync()).Data.InvitationCode);
    }
}
