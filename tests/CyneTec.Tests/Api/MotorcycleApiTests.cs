/*
 * Runs the motorcycle registration and free-service coupon calls of the data service against the
 * shared backend, checking the error code returned for each refused step.
 */
using CyneTec.Models.Mutations;
using Xunit;

namespace CyneTec.Tests.Api;

[Collection(ApiCollection.Name)]
public class MotorcycleApiTests(ApiFixture api)
{
    // The VIN's registered phone must be given (else E004 with its last digits), then the code sent by SMS.
    [Fact]
    public async Task RegisteringNeedsTheRegisteredPhoneThenTheSmsCode()
    {
        // A known VIN with the wrong phone gives E004; TelLastDigits "8888" matches the end of
        // 081299998888, the phone accepted two calls later.
        var wrongPhone = await api.Data.ApplyMotorcycleAsync("081200000000", "MH3EX7687OK590961", "081234567890");
        Assert.Equal((ApiStatus.Error, "E004", "8888"), (wrongPhone.Status, wrongPhone.Code, wrongPhone.TelLastDigits));
        Assert.Equal("E003", (await api.Data.ApplyMotorcycleAsync("081299998888", "NOSUCHVIN", "081234567890")).Code);

        var applied = await api.Data.ApplyMotorcycleAsync("081299998888", "MH3EX7687OK590961", "081234567890");
        Assert.True(applied.IsSuccess);
        Assert.Equal("E004", (await api.Data.VerifyMotorcycleAsync(applied.RequestId.Value, "000000x")).Code);
        // The right code is read from the last SMS the backend recorded, so the test does not need
        // to know how codes are made.
        Assert.True((await api.Data.VerifyMotorcycleAsync(applied.RequestId.Value, api.Store.Sms.Last().Code)).IsSuccess);
        Assert.Contains(await api.Data.GetMotorcycleAsync(forceUpdate: true, skipReminderSync: true), m => m.Vin == "MH3EX7687OK590961");
    }

    // A free-service coupon is used once; its log names the dealer.
    [Fact]
    public async Task ACouponIsUsedOnce()
    {
        Assert.True((await api.Data.FscLogApplyAsync("MH3SG3190NK000001", 2, "ID001", "2026-12-13T00:00:00Z")).IsSuccess);
        // The same VIN, coupon number and dealer sent a second time give E004.
        Assert.Equal("E004", (await api.Data.FscLogApplyAsync("MH3SG3190NK000001", 2, "ID001", "2026-12-13T00:00:00Z")).Code);
        Assert.Equal("Dealer Cilandak", (await api.Data.GetFscLogAsync("MH3SG3190NK000001", 2)).DealerName);
    }
}
