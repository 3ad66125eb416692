/*
 * Mutation document names as string constants, each equal to its own identifier through nameof.
 * Each Yimm name has a Ymvn twin with the same ending, and three names (EventCheckInApply,
 * MessageCheck, VinOcrSend) exist only with the Ymvn prefix.
 */
namespace CyneTec.Apis;

/// <summary>Names of the mutation documents embedded as CyneTec.Apis.Scheme.{name}.gql.</summary>
public static class MutationGql
{
    /// <summary>
    /// Renaming a constant changes its string as well, so the embedded document must be renamed to
    /// match; being const, the value is compiled into the code that uses it.
    /// </summary>
    public const string ComnFileUploadRequest = nameof(ComnFileUploadRequest);
    public const string ComnVerificationCodeResend = nameof(ComnVerificationCodeResend);
    public const string YimmAppRatingApply = nameof(YimmAppRatingApply);
    public const string YimmHelpfulApply = nameof(YimmHelpfulApply);
    public const string YimmNotificationAreaApply = nameof(YimmNotificationAreaApply);
    public const string YimmReferralApply = nameof(YimmReferralApply);
    public const string YimmReferralCodeGenerate = nameof(YimmReferralCodeGenerate);
    public const string YimmSalesRatingApply = nameof(YimmSalesRatingApply);
    public const string YimmServiceRatingApply = nameof(YimmServiceRatingApply);
    public const string YmvnAppRatingApply = nameof(YmvnAppRatingApply);
    /// <summary>
    /// No Yimm constant has this ending.
    /// </summary>
    public const string YmvnEventCheckInApply = nameof(YmvnEventCheckInApply);
    public const string YmvnHelpfulApply = nameof(YmvnHelpfulApply);
    /// <summary>
    /// No Yimm constant has this ending.
    /// </summary>
    public const string YmvnMessageCheck = nameof(YmvnMessageCheck);
    public const string YmvnNotificationAreaApply = nameof(YmvnNotificationAreaApply);
    public const string YmvnReferralApply = nameof(YmvnReferralApply);
    public const string YmvnReferralCodeGenerate = nameof(YmvnReferralCodeGenerate);
    public const string YmvnSalesRatingApply = nameof(YmvnSalesRatingApply);
    public const string YmvnServiceRatingApply = nameof(YmvnServiceRatingApply);
    /// <summary>
    /// No Yimm constant has this ending.
    /// </summary>
    public const string YmvnVinOcrSend = nameof(YmvnVinOcrSend);
}
