using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using Xunit;

namespace CyneTec.Tests.Core;

// The referral code form: an empty field, a code with other than capitals and digits, and a too short code
// are refused with their own message; a proper code passes.
public class ValidatorTests
{
    [Theory]
    [InlineData("", "Common_Error_NotEmpty")]
    [InlineData("ab-12", "ValidationErrorMessage_Entry_InvitedCode_SpecialCharacters")]
    [InlineData("AB12", "ValidationErrorMessage_Entry_InvitedCode_MinimumLength")]
    [InlineData("AB12CD", null)]
    public void ReferralCode(string code, string messageKey)
    {
        var result = new ReferralCodeValidator().Validate(new ReferralCodeViewModel(null) { InvitedCode = code });

        Assert.Equal(messageKey == null, result.IsValid);
        if (messageKey != null)
        {
            Assert.Equal(string.Format(I18nHelper.Get(messageKey), 6), result.Errors[0].ErrorMessage);
        }
    }
}
