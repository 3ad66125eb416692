/*
 * Builds reusable FluentValidation rule chains for form fields as extensions on IRuleBuilder, so a
 * validator can write RuleFor(x => x.Phone).Phone(). Most string rules start from FieldNotEmpty,
 * which rejects null, empty or whitespace input with a shared localized message, and then add
 * length or pattern checks. Each WithMessage applies to the check just before it. Every message is
 * fetched through I18nHelper.Get when the chain is built, and length limits are inserted into it
 * with string.Format.
 */
using FluentValidation;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Validators
{
    public static class ValidatorExtensions
    {
        /// <summary>
        /// Allows one optional leading plus followed only by digits. The plus counts toward the 9
        /// to 13 character limits, so "+123456789012" (13 characters) passes and "12345678" (8)
        /// fails the minimum.
        /// </summary>
        const string PhoneRegexPattern = "^([\\+])?[0-9]+$";
        const int PhoneMaxLength = 13;
        const int PhoneMinLength = 9;
        const int VinLength = 17;
        const int NameMaxLength = 100;
        const int OtherModelNameMaxLength = 25;
        const int EmailMaxLength = 200;
        const int CommentMaxLength = 5000;
        const int CommentMaxLengthServiceBooking = 1000;
        const int DealerIdMaxLength = 5;
        /// <summary>
        /// Rejects uppercase I, O and Q anywhere in the value; lowercase letters are not checked by
        /// this pattern.
        /// </summary>
        const string VinRegexPatternChar = "^[^IOQ]*$";
        /// <summary>
        /// Not anchored at the start, so together with the exact length of 17 it requires
        /// characters 12 to 17 to be digits.
        /// </summary>
        const string VinRegexPatternLastSixNumber = ".{11}\\d{6,6}$";
        /// <summary>
        /// Permits only uppercase letters and digits. InvitedCode uses it with a minimum length and
        /// no maximum.
        /// </summary>
        const string SpecialCharactersRegexPattern = "^[A-Z0-9]+$";
        const int InvitedCodeMinLength = 6;

        static IRuleBuilderOptions<T, string> FieldNotEmpty<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder.NotEmpty().WithMessage(I18nHelper.Get("Common_Error_NotEmpty"));
        }

        public static IRuleBuilderOptions<T, string> Phone<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .FieldNotEmpty()
                .Matches(PhoneRegexPattern)
                .WithMessage(I18nHelper.Get("ValidationErrorMessage_Entry_Telephone_MatcheRegex"))
                .MinimumLength(PhoneMinLength)
                .WithMessage(
                string.Format(I18nHelper.Get("ValidationErrorMessage_Entry_Telephone_MinimumLength"),
                PhoneMinLength))
                .MaximumLength(PhoneMaxLength)
                .WithMessage(
                string.Format(I18nHelper.Get("ValidationErrorMessage_Entry_Telephone_MaximumLength"),
                PhoneMaxLength));
        }

        /// <summary>
        /// Chains the exact length of 17, the I/O/Q ban and the six trailing digits. Under
        /// FluentValidation's default cascade, each failing check adds its own message.
        /// </summary>
        public static IRuleBuilderOptions<T, string> VinCode<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .FieldNotEmpty()
                .Length(VinLength)
                .WithMessage(
                    string.Format(I18nHelper.Get("ValidationErrorMessage_Entry_VinCode_Length"),
                    VinLength))
                .Matches(VinRegexPatternChar)
                .WithMessage(I18nHelper.Get("MotorcycleRegistrationPage_ValidateChar_VinNo"))
                .Matches(VinRegexPatternLastSixNumber)
                .WithMessage(I18nHelper.Get("MotorcycleRegistrationPage_ValidateLastSixNumber_VinNo"));
        }

        public static IRuleBuilderOptions<T, string> Name<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .FieldNotEmpty()
                .MaximumLength(NameMaxLength)
                .WithMessage(
                string.Format(I18nHelper.Get("ValidationErrorMessage_Entry_Name_MaximumLength"),
                NameMaxLength));
        }

        public static IRuleBuilderOptions<T, string> Email<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .FieldNotEmpty()
                .MaximumLength(EmailMaxLength)
                .WithMessage(
                string.Format(I18nHelper.Get("ValidationErrorMessage_Entry_Email_MaximumLength"),
                EmailMaxLength))
                .EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible)
                .WithMessage(I18nHelper.Get("ValidationErrorMessage_Entry_Email_EmailValidationMode"));
        }

        public static IRuleBuilderOptions<T, string> Comment<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .FieldNotEmpty()
                .MaximumLength(CommentMaxLength)
                .WithMessage(
                string.Format(I18nHelper.Get("ValidationErrorMessage_Entry_Comment_MaximumLength"),
                CommentMaxLength));
        }

        /// <summary>
        /// Unlike Comment, this has no emptiness check, so null or empty input passes and only
        /// input longer than 1000 characters fails. It reuses the Comment message key, formatted
        /// with 1000.
        /// </summary>
        public static IRuleBuilderOptions<T, string> ServiceBookingComment<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .MaximumLength(CommentMaxLengthServiceBooking)
                .WithMessage(
                string.Format(I18nHelper.Get("ValidationErrorMessage_Entry_Comment_MaximumLength"),
                CommentMaxLengthServiceBooking));
        }

        public static IRuleBuilderOptions<T, string> DealerId<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            // Only requires a non-empty value; no length check is added.
            return ruleBuilder.FieldNotEmpty();
        }

        public static IRuleBuilderOptions<T, bool> Tool<T>(this IRuleBuilder<T, bool> ruleBuilder)
        {
            // Must(r => r) passes only when the flag is true, so false yields the tool message;
            // SelectedMotorCycle works the same way.
            return ruleBuilder
                .Must(r => r)
                .WithMessage(I18nHelper.Get("ValidationErrorMessage_ServiceBooking_Tool"));
        }

        public static IRuleBuilderOptions<T, bool> SelectedMotorCycle<T>(this IRuleBuilder<T, bool> ruleBuilder)
        {
            return ruleBuilder
                .Must(r => r)
                .WithMessage(I18nHelper.Get("ValidationErrorMessage_ServiceBooking_SelectedMotorCycle"));
        }

        public static IRuleBuilderOptions<T, string> OtherModelName<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .FieldNotEmpty()
                .MaximumLength(OtherModelNameMaxLength)
                .WithMessage(
                string.Format(I18nHelper.Get("ValidationErrorMessage_ServiceBooking_OtherModelName"),
                OtherModelNameMaxLength));
        }

        public static IRuleBuilderOptions<T, string> BookingTime<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            // Calls NotEmpty directly rather than FieldNotEmpty so that the failure shows a
            // booking-specific message instead of the shared one.
            return ruleBuilder
                .NotEmpty()
                .WithMessage(I18nHelper.Get("ValidationErrorMessage_ServiceBooking_BookingTime"));
        }

        public static IRuleBuilderOptions<T, string> ServiceItem<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .NotEmpty()
                .WithMessage(I18nHelper.Get("ValidationErrorMessage_ServiceBooking_Service"));
        }

        public static IRuleBuilderOptions<T, string> InvitedCode<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder
                .FieldNotEmpty()
                .Matches(SpecialCharactersRegexPattern)
                .WithMessage(I18nHelper.Get("ValidationErrorMessage_Entry_InvitedCode_SpecialCharacters"))
                .MinimumLength(InvitedCodeMinLength)
                .WithMessage(
                string.Format(I18nHelper.Get("ValidationErrorMessage_Entry_InvitedCode_MinimumLength"),
                InvitedCodeMinLength));
        }
    }
}
