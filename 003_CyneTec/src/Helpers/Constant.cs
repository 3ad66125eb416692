/*
 * Keeps app-wide constants and shared mutable state in one static class, with nested static
 * classes grouping page route names, analytics screen and event names, storage and query keys,
 * booking service keys, image addresses and text-recognition settings. Most members are
 * compile-time strings. A few properties build new lists or localized text through I18nHelper on
 * every read, so they follow the current language. initialLanguageList swaps Languages according
 * to a country code, and LocalNotification.Time reads the stored locale through UserSetting. The
 * static fields and auto-properties, such as IsLoggedIn, Notification and CurrentServiceId, act as
 * process-wide state that any code can overwrite; they last until the process ends.
 */
using System.Runtime.CompilerServices;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.ViewModels;

namespace CyneTec.Helpers
{
    public static class Constant
    {
        /// <summary>
        /// Page route names as plain strings. Most values are the constant's name without the Url
        /// suffix, but InvitationIsSuccessPageUrl's value also lacks the Page part, so copy a value
        /// rather than deriving it from the name.
        /// </summary>
        public const string ServiceBookingHistoryPageUrl = "ServiceBookingHistoryPage";
        public const string DealerDetailPageUrl = "DealerDetailPage";
        /// <summary>
        /// Public field rather than property, starting false on every process start and changing
        /// only when some code assigns it; nothing in this class sets it.
        /// </summary>
        public static bool IsLoggedIn = false;
        /// <summary>
        /// Backing field for CurrentServiceId, which reads and writes it without any check, so it
        /// stays null until first assigned.
        /// </summary>
        private static string _currentServiceId;
        public const string ReferralCodePageUrl = "ReferralCodePage";
        public const string HomePageUrl = "HomePage";
        public const string BenefitDetailPageUrl = "BenefitDetailPage";
        public const string CampaignDetailPageUrl = "CampaignDetailPage";
        public const string MembershipCardPageUrl = "MembershipCardPage";
        public const string CampaignListPageUrl = "CampaignListPage";
        public const string BenefitCategoryListPageUrl = "BenefitCategoryListPage";
        public const string PointHistoryPageUrl = "PointHistoryPage";
        public const string PointProgramDescriptionPageUrl = "PointProgramDescriptionPage";
        public const string InvitationIsSuccessPageUrl = "InvitationIsSuccess";
        public const string BarCodeIntroductionPageUrl = "BarCodeIntroductionPage";
        public const string BenefitListPageUrl = "BenefitListPage";
        public const string CallCenterInquiryPageUrl = "CallCenterInquiryPage";
        public const string DealerPageUrl = "DealerPage";
        public const string HelpPageUrl = "HelpPage";
        public const string MotorcycleRegistrationPageUrl = "MotorcycleRegistrationPage";
        public const string PhotoRegistrationPageUrl = "PhotoRegistrationPage";
        public const string SettingsPageUrl = "SettingsPage";
        public const string UserInfoQRCodePageUrl = "UserInfoQRCodePage";
        /// <summary>
        /// nameof makes the value "BikeDetailPage", so renaming this constant also changes the
        /// string it carries.
        /// </summary>
        public const string BikeDetailPage = nameof(BikeDetailPage);
        public const string ServiceBookingPageUrl = "ServiceBookingPage";
        public const string ServicePageUrl = "ServicePage";
        public const string SOSPageUrl = "SOSPage";
        public const string WarrantyPageUrl = "WarrantyPage";
        public const string ServiceDetailPageUrl = "ServiceDetailPage";
        public const string QRCodeScanPageUrl = "QRCodeScanPage";
        public const string UserProfilePageUrl = "UserProfilePage";

        public const int NumberOfDaysAllowRating = 90;

        /// <summary>
        /// None of these auto-properties is initialized here, so Notification and InvitationCode
        /// start null, the bools start false and both device sizes start at 0 until some code
        /// assigns them.
        /// </summary>
        public static NotificationModel Notification { get; set; }
        public static string InvitationCode { get; set; }
        public static bool IsPushPage { get; set; }
        public static bool IsSwitchTheme { get; set; }
        public static bool IsFromLoadingPage { get; set; }
        public static double HeightOfDevice { get; set; }
        public static double WidthOfDevice { get; set; }
        /// <summary>
        /// Holds the enum's default (zero) value until assigned; this class never refreshes it.
        /// </summary>
        public static NetworkAccess CurrentNetwork { get; set; }

        /// <summary>
        /// Rebuilds Languages for a country: a null or empty code gives English, Vietnamese,
        /// Indonesian; "VN" gives Vietnamese then English; any other code gives Indonesian then
        /// English. The display texts come from I18nHelper at call time, so calling it again after
        /// a language change refreshes them.
        /// </summary>
        public static void initialLanguageList(string countryCode)
        {
            // Clear empties the list object held before this call, and the assignments below then
            // put a new object in Languages, so code that kept a reference to the old list sees it
            // empty and must read Languages again.
            Languages.Clear();
            // Both null and "" take this branch, so a missing country gets all three languages
            // with English first.
            if (string.IsNullOrEmpty(countryCode))
            {
                Languages = new List<PickerItem>
                    {
                        new PickerItem() { Key = "en", Value = I18nHelper.Get("Common_Language_English") },
                        new PickerItem() { Key = "vi", Value = I18nHelper.Get("Common_Language_VietNam") },
                        new PickerItem() { Key = "id", Value = I18nHelper.Get("Common_Language_Indonesia") }
                    };
                // Without this return, an empty code would fall through to the else branch below
                // and be replaced by the Indonesian-English list.
                return;
            }

            // Exact, case-sensitive comparison: "vn" or " VN" does not match and, like "ID" or any
            // other code, gets the Indonesian-first list.
            if (countryCode == "VN")
            {
                Languages = new List<PickerItem>
                    {
                        new PickerItem() { Key = "vi", Value = I18nHelper.Get("Common_Language_VietNam") },
                        new PickerItem() { Key = "en", Value = I18nHelper.Get("Common_Language_English") }
                    };
            }
            else
            {
                Languages = new List<PickerItem>
                    {
                        new PickerItem() { Key = "id", Value = I18nHelper.Get("Common_Language_Indonesia") },
                        new PickerItem() { Key = "en", Value = I18nHelper.Get("Common_Language_English") }
                    };
            }


        }

        /// <summary>
        /// Empty until initialLanguageList runs. Static field initializers run before the class is
        /// first used, so the method can safely clear it even though it is declared further down.
        /// </summary>
        public static List<PickerItem> Languages = new List<PickerItem>();
        /// <summary>
        /// Builds a new list of seven items on every read, so ticking IsCheckedItem on one result
        /// is not seen by the next read, and each Value is translated at the moment of reading.
        /// </summary>
        public static List<ModelSelector> ListServicesBooking
        {
            get
            {
                // All items start enabled and unchecked; only the last three, Repair, Service
                // Campaign and Warranty, also set IsOldAPIService to true.
                return
                [
                    new ModelSelector
                    {
                        // These Key literals repeat the KeyServices booking constants character
                        // for character, including the slash in "Oil/Part Change"; changing one
                        // side without the other makes lookups by key miss.
                        Key = "Free Maintenance",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_FreeMaintenance"),
                        IsEnableItem = true,
                        IsCheckedItem = false
                    },
                    new ModelSelector
                    {
                        Key = "Paid Maintenance",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_PaidMaintenance"),
                        IsEnableItem = true,
                        IsCheckedItem = false
                    },
                    new ModelSelector
                    {
                        Key = "Oil/Part Change",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_OilOrFastMoving"),
                        IsEnableItem = true,
                        IsCheckedItem = false
                    },
                    new ModelSelector
                    {
                        Key = "Small Repair",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_SmallRepair"),
                        IsEnableItem = true,
                        IsCheckedItem = false
                    },
                    new ModelSelector
                    {
                        Key = "Repair",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_Repair_vn"),
                        IsEnableItem = true,
                        IsCheckedItem = false,
                        IsOldAPIService = true
                    },
                    new ModelSelector
                    {
                        Key = "Service Campaign",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_ServiceCampaign_vn"),
                        IsEnableItem = true,
                        IsCheckedItem = false,
                        IsOldAPIService = true
                    },
                    new ModelSelector
                    {
                        Key = "Warranty",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_Warranty_vn"),
                        IsEnableItem = true,
                        IsCheckedItem = false,
                        IsOldAPIService = true
                    }
                ];
            }
        }

        /// <summary>
        /// Builds a new four-item list on every read, all enabled and unchecked, with values
        /// translated at read time; none sets IsOldAPIService.
        /// </summary>
        public static List<ModelSelector> ListServicesBookingId
        {
            get
            {
                return
                [
                    new ModelSelector
                    {
                        // Keys repeat the first four KeyServices constants, including the space in
                        // "Fast Pit", so they must be edited together.
                        Key = "KSG",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_KSG_Description"),
                        IsEnableItem = true,
                        IsCheckedItem = false
                    },
                    new ModelSelector
                    {
                        Key = "KSB",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_KSB_Description"),
                        IsEnableItem = true,
                        IsCheckedItem = false
                    },
                    new ModelSelector
                    {
                        Key = "Fast Pit",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_FastPit_Description"),
                        IsEnableItem = true,
                        IsCheckedItem = false
                    },
                    new ModelSelector
                    {
                        Key = "SKY",
                        Value = I18nHelper.Get("ServiceBooking_ServiceItem_SKY_Description"),
                        IsEnableItem = true,
                        IsCheckedItem = false
                    }
                ];
            }
        }

        /// <summary>
        /// Plain pass-through over _currentServiceId with no validation; a null or empty value is
        /// stored as given.
        /// </summary>
        public static string CurrentServiceId
        {
            get { return _currentServiceId; }
            set { _currentServiceId = value; }
        }

        /// <summary>
        /// Starts false on each process start.
        /// </summary>
        public static bool HasCalledAppLink { get; set; }

        /// <summary>
        /// Template for a mailto link: the three @@@...@@@ markers are meant to be replaced with
        /// address, subject and body. Subject and body land in the query part, so an unescaped
        /// &amp; or = in them would split or corrupt the fields.
        /// </summary>
        public static string SchemaEmail = "mailto:@@@mailto@@@?subject=@@@subject@@@&body=@@@body@@@";
        /// <summary>
        /// Both flags start true on each process start and are plain public fields that any code
        /// can reset.
        /// </summary>
        public static bool IsShowBubbleLastestMessage = true;
        public static bool IsShowBalloonAllowNotification = true;

        /// <summary>
        /// Identifiers for a local notification channel; ChanelId and ChannelName carry the same
        /// text.
        /// </summary>
        public static class LocalNotification
        {
            public const string ChanelId = "MyRalleriaMotor";
            public const string ChannelName = "MyRalleriaMotor";
            public const string ChannelDescription = "MyRalleriaMotor message";
            /// <summary>
            /// Recomputed from stored settings on every read: a stored locale of "ID" gives 8, "VN"
            /// gives 19, and anything else, including null, gives 0.
            /// </summary>
            public static int Time
            {
                get
                {
                    var time = 0;
                    // A switch on a string compares exactly and case-sensitively, so "id" or "Id"
                    // falls through to 0 just as a missing value does.
                    switch (UserSetting.Get(StorageKey.Locale))
                    {
                        case "ID":
                            time = 8;
                            break;
                        case "VN":
                            time = 19;
                            break;
                    }
                    return time;
                }
            }
        }

        public static class AppFeature
        {
            /// <summary>
            /// Number of feature pages, matching the index formatted into
            /// BelbeRixScreenId.AppFeatureIndex.
            /// </summary>
            public const int Length = 6;
            /// <summary>
            /// Both flags start false and keep whatever value was last assigned for the rest of the
            /// process.
            /// </summary>
            public static bool IsOpenRegistration { get; set; }
            public static bool IsOpenSetting { get; set; }
        }

        /// <summary>
        /// IsOpen is a field that starts false; UrlScheme is a custom-scheme link kept as a static,
        /// non-readonly field, so it can be reassigned at runtime.
        /// </summary>
        public static class DealerOpening
        {
            public static bool IsOpen;
            public static string UrlScheme = "jp-co-ralleria-motor-myyamahamotor://dealer-list";
        }

        /// <summary>
        /// SupportedCountries repeats the values of the two constants as literals in a mutable
        /// list, so adding a country means updating both.
        /// </summary>
        public static class CountryCode
        {
            public const string Indonesia = "ID";
            public const string Vietnam = "VN";

            public static List<string> SupportedCountries = ["ID", "VN"];
        }

        /// <summary>
        /// static readonly rather than const, so the value is fixed after type initialization but
        /// is read at runtime instead of being copied into callers at compile time.
        /// </summary>
        public static readonly bool IsEnableSendEmail = true;

        /// <summary>
        /// readonly fixes only which list the field refers to; Add, Remove or indexer writes on the
        /// list itself still change its two entries.
        /// </summary>
        public static readonly List<string> CountryTelNumbers = ["+62", "+84"];

        /// <summary>
        /// Names reported for screens, popups and events. The kind is part of the text itself
        /// through prefixes such as "Event | ", "Popup | " and "Page | ". Some values end in a
        /// hyphen so callers can append an id, and some carry {0} or {1} placeholders to be filled
        /// with string.Format.
        /// </summary>
        public static class BelbeRixScreenId
        {
            public const string DealerPageBookmarkOn = "DealerPage_BookmarkOn";
            public const string DealerPageBookmarkOff = "DealerPage_BookmarkOff";

            public const string DealerDetailPageBookmarkOn = "DealerDetailPage_BookmarkOn";
            public const string DealerDetailPageBookmarkOff = "DealerDetailPage_BookmarkOff";

            public const string YConnect = "Y-Connect";
            public const string Launcher = "Launcher";
            public const string PromotionBanner = "PromotionBanner";
            public const string LoginPage = "LoginPage";
            public const string BikeDetailPage = "BikeDetailPage";
            public const string FAQPage = "FAQPage";
            public const string Thankyou = "Message-ThankYou";
            public const string Welcome = "Message-Welcome";
            public const string Guide = "Message-Guide";
            public const string ReminderSvc = "Message-Reminder-SVC";
            public const string BarCodeIntroductionPage = "Tutorial-BarCode-Scan";
            public const string MotorcycleRegistrationSMS = "SMSCode";
            /// <summary>
            /// Ends in a hyphen with nothing after it, so callers append a suffix; used as-is, the
            /// name ends in a bare "-".
            /// </summary>
            public const string RatingServiceHistoryDetailEvent = "Event | Rating_Service-History-Detail-";
            public const string RatingMessageEvent = "Event | Rating_Message-";
            public const string OpenServicePackageEvent = "Event | Open-ServicePackage";
            public const string OpenReplacementPartsEvent = "Event | Open-ReplacementParts";
            public const string SearchDealerEvent = "Event | Search-Dealer-";
            public const string FilterOnAreaEvent = "Event | Filter-On_Area";
            public const string FilterOnSelectCategoryEvent = "Event | Filter-On_select-category";
            public const string FilterOnSelectServiceEvent = "Event | Filter-On_select-service";
            public const string SortOnEvent = "Event | Sort_On";
            public const string DealerDetailPageCallToDealerEvent = "Event | Call-to-Dealer";
            public const string DealerDetailPageEmailToDealerEvent = "Event | Email-to-Dealer";
            public const string DealerDetailPageOpenMapEvent = "Event | Open-Map";
            public const string LaunchApp = "Event | Launch-from-notification-";
            public const string CountrySelected = "Event | Select-Country-";
            public const string Coupon = "Event | Coupon-";
            public const string BikeDetail = "Bike-info-";
            public const string DealerDetail = "Dealer-Detail-";
            public const string DealerDetailPageBookServiceEvent = "Event | BookAService";
            public const string ScanBarcodeEvent = "Event | Complete-Scan";
            public const string AttachPhotoPhotoRegistrationEvent = "Event | Attach-Photo_button-tap";
            public const string TakePhotoPhotoRegistrationEvent = "Event | Take-Photo_button-tap";
            public const string OpenPopUpRemoveMotorcycle = "Popup | Confirmation-Remove-Motorcycle";
            public const string RemoveMotorcycleEvent = "Event | Complete-Remove-Motorcycle";
            public const string MessageSosPageEvent = "Event | SOS-message_button-tap";
            public const string CallSosPageEvent = "Event | SOS-call_button-tap";
            public const string CallToDealerSosPageEvent = "Event | Call-to-Dealer_button-tap";
            public const string CallDealerDealerPageEvent = "Event | Call-Dealer_buttontap";
            public const string SelectTextAreaRatingEvent = "Event | Comment_text-area";

            /// <summary>
            /// Format strings declared static and not const, so they can be reassigned. For
            /// example, string.Format(AppFeatureIndex, 2) gives "Tutorial-2".
            /// </summary>
            public static string AppFeatureIndex = "Tutorial-{0}";
            public static string SelectedCategoryRatingEvent = "Event | {0}_select-category";
            public static string RemoveMotorcycleNumber = "Remove-Motorcycle-{0}";
            public static string ServiceHistory = "Service-History-Bike-{0}";
            public static string ServiceHistoryDetail = "Service-History-Detail-Bike-{0}";
            public const string HomePage = "Page | Home";
            public const string TutorialRegistPage = "Tutorial-MotorcycleRegistration";
            public const string BarCodeScanPage = "BarCode-Scan";
            public const string VerificationSucceededPage = "Vertification-Succeeded";
            public const string VerificationErrorTypeOnePage = "Error-PhoneNumber";
            public const string PhotoRegistrationPage = "Upload-Owner'sInfo";
            public const string ThankYouPage = "ThankYou-Upload-Owner's-Info";
            public const string PhotoCroppingPage = "Photo-Cropping";
            public const string WarrantyPage = "Warranty";
            public const string ServicePolicyPage = "ServicePolicy";
            public const string OwnerManualPage = "OwnerManual";
            public const string ManualInputDealerCodePage = "Manual-Input-DealerCode";
            public const string SOSPage = "SOS";
            public const string DealerPage = "Dealer";
            public const string ProvinceDistrictPage = "Province";
            public const string DistrictsPage = "District";
            public const string PdfPage = "Pdf";
            public const string MotorcycleRegistrationPage = "Motorcycle-Registration";
            public const string SettingsPage = "Setting";
            public const string UserInfoQRCodePage = "User-Info-QRCode";
            public const string HelpPage = "Help";
            public const string CallCenterInquiryPage = "CallCenter-Inquiry";
            public const string ThankForContactPage = "ThankYou-Contact";
            public const string LicensePage = "License";


            /// <summary>
            /// These sales rating names have the same text as SelectTextAreaRatingEvent,
            /// SelectedCategoryRatingEvent and RatingMessageEvent, so sales and service ratings
            /// report identical names unless callers add something that tells them apart.
            /// </summary>
            public const string SelectTextAreaSalesRatingEvent = "Event | Comment_text-area";
            public static string SelectedCategorySalesRatingEvent = "Event | {0}_select-category";
            public const string SalesRatingMessageEvent = "Event | Rating_Message-";
            public const string ReferralCodeCopyEvent = "Event | Copy-ReferralCode";
            public const string ReferralCodeShareEvent = "Event | Share-the-ReferralCode";
            public const string Sales = "Message-Sales";
            public const string ServiceBookingCancelEvent = "Event | Cancel-Booking-button-tap";
            public const string ServiceBookingChangeEvent = "Event | Change-Booking-button-tap";
            public const string ServiceBookingRetryEvent = "Event | Service-Booking-button-tap";
            public const string GuideServiceBookingPage = "Guide-to-Service-Booking";
            /// <summary>
            /// Popup names for the booking time checks; neither takes a placeholder, so the hours
            /// or days are not part of the reported name.
            /// </summary>
            public const string ServiceBookingHoursCheckEvent = "Popup | Booking-Request-was-sent-before-some-hours";
            public const string ServiceBookingDaysCheckEvent = "Popup | Booking-Request-was-sent-before-some-days";
            /// <summary>
            /// Province and district names mix placeholder formats (the Select ones) with fixed
            /// strings, and all are mutable static fields rather than constants.
            /// </summary>
            public static string SelectProvinceEvent = "Event | Select-Province-{0}";
            public static string SelectDistrictEvent = "Event | Select-District-{0}";
            public static string ProvinceDistrictPopup = "Popup | ProvinceDistrict";
            public static string ProvinceDistrictPopupEventLater = "Event | ProvinceDistrictPopup-NotNow";
            public static string ProvinceDistrictPopupEventOK = "Event | ProvinceDistrictPopup-OK";
            public static string ProvinceDistrictFromSetting = "Event | ProvinceDistrict-from-Setting";
            public static string ProvinceDistrictSettingPage = "ProvinceDistrictSettingPage";
            public static string SelectProvinceDistrictPage = "SelectProvinceDistrictPage";
            public static string SelectProvinceSettingEvent = "Event | Select-Province-Setting-{0}";
            public static string SelectDistrictSettingEvent = "Event | Select-District-Setting-{0}";
            public static string ProvinceDistrictPageSettingBack = "Event | ProvinceDistrictSettingBack";
            public static string ProvinceDistrictPageHomeBack = "Event | ProvinceDistrictHomeBack";
            public static string ReferralCodeSendEvent = "Event | Enter-ReferralCode-{0}";

            /// <summary>
            /// Builds a message screen name from a title: "Promo" gives "Message-Promo", while null
            /// or "" gives "Message-General".
            /// </summary>
            public static string General(string messageTitle)
            {
                // Only null and "" fall back; a whitespace title such as " " passes the check and
                // yields "Message- ".
                if (!string.IsNullOrEmpty(messageTitle))
                    return $"Message-{messageTitle}";

                return "Message-General";
            }

            /// <summary>
            /// Adds the coupon number straight after the prefix: 3 gives "Message-Reminder-FSC3",
            /// 12 gives "Message-Reminder-FSC12", and null gives the bare "Message-Reminder-FSC".
            /// </summary>
            public static string ReminderFsc(int? couponNumber)
            {
                // Zero is not null, so 0 produces "Message-Reminder-FSC0" rather than the bare
                // form; string concatenation turns the int? into its digits.
                if (couponNumber != null)
                    return "Message-Reminder-FSC" + couponNumber;

                return "Message-Reminder-FSC";
            }

            /// <summary>
            /// Each takes a single {0} argument placed before the fixed part, for example
            /// string.Format(SelectLanguageEvent, "en") gives "Event | en_select-language".
            /// </summary>
            public static string SelectLanguageEvent = "Event | {0}_select-language";
            public static string ContactCenterEvent = "Event | {0}-to-ContactCenter";

            //FAQ 
            public static string UsedCouponNumber = "Used-Coupon-{0}";
            public static string UsingCouponNumber = "Using-Coupon-{0}";
            /// <summary>
            /// These two need two format arguments; string.Format with only one argument throws
            /// FormatException because {1} has no value.
            /// </summary>
            public static string BookmarkOnEvent = "Event | Bookmark-On-{0}_button-tap_of_all_{1}";
            public static string BookmarkOffEvent = "Event | Bookmark-Off-{0}_button-tap_of_all_{1}";
            public static string QRCodeScanPage = "Scan_QRCode";
            public static string SendCopyMailEvent = "Event | Send-CopyMail_button-tap";

            //Setting
            public static string CustomBikeInfo = "Custom-BikeInfo-{0}";
            /// <summary>
            /// CustomNickname and CustomPicture are fixed names, unlike CustomBikeInfo above, which
            /// needs a {0} argument.
            /// </summary>
            public static string CustomNickname = "Custom-Nickname";
            public static string CustomPicture = "Custom-Picture";
            public static string ChangeScreenEvent = "Event | Change-Screen-{0}";

            //Bike Details
            public static string MotorcycleRegistrationFromHomeEvent = "Event | Motorcycle-Registration-from-Home";
            /// <summary>
            /// Fixed strings with no placeholders; the apostrophe is part of the text and is
            /// reported as-is.
            /// </summary>
            public static string OwnerUpdateFromFAQEvent = "Event | Owner's-Info-update-from-FAQ";
            public static string OwnerInfoUpdate = "Owner's-Info-update";
            public static string NewWarrantyRegistration = "New-Warranty-Registration";

            //Messages
            public static string ButtontTapOnMessageEvent = "Event | button-tap-On-Message";
            /// <summary>
            /// Same "Event | " prefix as the other event names, but this one and the one above take
            /// no argument.
            /// </summary>
            public static string MotorcycleRegistrationfromMessage = "Event | Motorcycle-Registration-from-Message";

            //LoadingPage
            public static string MotorcycleRegistrationfromTutorialIndex = "Event | Motorcycle-Registration-from-Tutorial-{0}";
            /// <summary>
            /// Uses a "LoadingPage | " prefix unlike the rest, and needs one {0} argument.
            /// </summary>
            public static string AppNotification = "LoadingPage | AppNotification-{0}";
            public static string CheckMessageEvent = "Event | Check-Message";
            public static string ChangeNickNameEvent = "Event | Change-Nickname";
            public static string AllowToCollectApp = "Event | Allow-to-Collect-App_button-tap";

            //CampaignDetailPage
            public static string CampaignDetailPage = "CampaignDetailPage";

            //ServiceBookingHistory
            public static string ServiceBookingHistory = "Service-Booking-History";
            public static string NewServiceBooking = "New-Service-Booking";
            public static string ChangeServiceBooking = "Change-Service-Booking";
            public static string CancelServiceBooking = "Cancel-Service-Booking";
            public static string OpenDealerFromServiceBookingHistory = "Event | Dealer-from-Service-Booking-History";
            public static string ChangeBookingEvent = "Event | Change-Booking";
            public static string CancelBookingEvent = "Event | Cancel-Booking";
            public static string MessengerToDealerEvent = "Event | Messenger-to-Dealer";
            public static string WhatsAppToDealerEvent = "Event | WhatsApp-to-Dealer";
            public static string WebsiteToDealerEvent = "Event | Website-to-Dealer";
            public static string ZaloToDealerEvent = "Event | Zalo-to-Dealer";
            public static string LastVisitedEvent = "Event | Last-Visited";
            /// <summary>
            /// Unlike most format strings in this class these are const, so they cannot be
            /// reassigned; the ones containing {0} still need string.Format before use.
            /// </summary>
            public const string ResendVerificationEvent = "Event | Resend-Verification-{0}";
            public const string ExpiredVerificationEvent = "Event | Verification-Expired";
            public const string AppEvaluationStoreEventOk = "Event | App-Evaluation-Store-OK";
            public const string AppEvaluationStoreEventNotNow = "Event | App-Evaluation-Store-NotNow";
            public const string ServiceBookingConfirmationOkEvent = "Event | ServiceBooking-OK-{0}";
            public const string ServiceBookingConfirmationCancelEvent = "Event | ServiceBooking-Cancel";
            public const string AlertConfirmTrasitionChangeBookingEvent = "Event | Transition-ChangeBooking-OK";
            public const string AlertConfirmTransitionCancelBookingEvent = "Event | Transition-CancelBooking-OK-{0}";
            public const string MessageDetailServiceBookingEvent = "Event | Message-ServiceBooking";

            //Membership Card
            public static string WhatKindOfBenefitEvent = "Event | PointProgramDescriptionPage-from-what-benefit";
            public static string PointProgramDescriptionPageFromQuestionMark = "Event | PointProgramDescriptionPage-from-?";
            public static string PointProgramIntroduction = "Popup | PointProgram-Introduction-{0}";
            /// <summary>
            /// Uses a "Browser | " prefix, a kind of name no other member here uses.
            /// </summary>
            public static string FAQShowDetail = "Browser | TELNELIX My Ralleria Members website";
            public static string InformationAlertForcedUpdate = "InformationAlert | Forced Update";
            //UserProfilePage
            public static string ChangePhotoEvent = "Event | Change-Photo";
            /// <summary>
            /// Fixed event names with no placeholders.
            /// </summary>
            public static string RestoreDefaultNameEvent = "Event | Restore-Default-Name";
            public static string RestoreDefaultImageEvent = "Event | Restore-Default-Image";
            public static string CallEventCheckInEvent = "Event | Try to Check In";
        }

        /// <summary>
        /// Settings for camera text recognition and its image model; all are constants except
        /// CanScanOcr.
        /// </summary>
        public static class Vision
        {
            /// <summary>
            /// Sentinel text compared against a recognition result to detect a time-out, so real
            /// recognized text equal to "TIMEOUT" cannot be told apart from it.
            /// </summary>
            public const string TimeOutRecognizeText = "TIMEOUT";
            public const short OnnxImageSize = 416;
            public const float OnnxTargetCharacterHeight = 0.065f;
            public const string SysOwnerID = "6519";
            public const string SysOwnerVN = "666N";
            /// <summary>
            /// Unanchored pattern for 17 characters: nine uppercase letters or digits, one letter,
            /// one letter or digit, then six digits. Without ^ and $ it also matches inside a
            /// longer string.
            /// </summary>
            public const string VinPattern = "[A-Z0-9]{9}[A-Z]{1}[A-Z0-9]{1}[0-9]{6}";
            /// <summary>
            /// Matches every character that is not an ASCII letter, digit, underscore or space, so
            /// replacing matches with "" strips punctuation, line breaks and accented letters
            /// alike.
            /// </summary>
            public const string SpecialKeyToRemove = "[^a-zA-Z0-9_ ]";
            /// <summary>
            /// Declared as short, but C# widens short arithmetic to int, so OneKB * OneKB gives
            /// 1048576 without short overflow.
            /// </summary>
            public const short OneKB = 1024;
            /// <summary>
            /// 1500 milliseconds, i.e. 1.5 seconds.
            /// </summary>
            public const short CameraStartupDelayMilliseconds = 1500;
            /// <summary>
            /// Starts true and can be switched at runtime by any code.
            /// </summary>
            public static bool CanScanOcr { get; set; } = true;
        }

        /// <summary>
        /// Facility icon addresses per country, stored as full literal strings.
        /// </summary>
        public static class DealerFacilityImages
        {
            /// <summary>
            /// The nested constants spell out their complete addresses instead of building on
            /// BaseUrl, so editing BaseUrl alone moves none of them.
            /// </summary>
            private const string BaseUrl = "https://assets.example/image/facilities";

            public static class Indonesia
            {
                /// <summary>
                /// The $ prefix has no interpolation holes, so each value is an ordinary constant
                /// string and can stay const.
                /// </summary>
                public const string SkyRescue = $"https://assets.example/image/facilities/TELNELIX/dealer_skyrescue.png";
                public const string Faksg = $"https://assets.example/image/facilities/TELNELIX/dealer_faksg.png";
                public const string FastPit = $"https://assets.example/image/facilities/TELNELIX/dealer_fastpit.png";
                public const string PMRShop = $"https://assets.example/image/facilities/TELNELIX/dealer_pmrshop.png";
                public const string PMRShopBenkel = $"https://assets.example/image/facilities/TELNELIX/dealer_pmrshop_benkel.png";
                public const string ACS = $"https://assets.example/image/facilities/TELNELIX/dealer_acs.png";
                public const string ACSStar = $"https://assets.example/image/facilities/TELNELIX/dealer_acsstar.png";
                public const string Fiready = $"https://assets.example/image/facilities/TELNELIX/dealer_fiready.png";
                public const string SameDay = $"https://assets.example/image/facilities/TELNELIX/dealer_sameday.png";
                public const string Booking = $"https://assets.example/image/facilities/TELNELIX/dealer_booking.png";
                public const string RPit = $"https://assets.example/image/facilities/TELNELIX/dealer_rpit.png";
                public const string BengkelJaga = $"https://assets.example/image/facilities/TELNELIX/dealer_bengkeljaga.png";
            }

            /// <summary>
            /// Several file names match the Indonesia set (FastPit, PMRShop, PMRShopBenkel, ACS,
            /// ACSStar, RPit, BengkelJaga); the addresses differ only in their folder segment.
            /// </summary>
            public static class Vietnam
            {
                public const string MobileService = $"https://assets.example/image/facilities/ZALLEVEL/dealer_vnmobileservice.png";
                public const string PriorityService = $"https://assets.example/image/facilities/ZALLEVEL/dealer_vnpriorityservice.png";
                public const string FastPit = $"https://assets.example/image/facilities/ZALLEVEL/dealer_fastpit.png";
                public const string PMRShop = $"https://assets.example/image/facilities/ZALLEVEL/dealer_pmrshop.png";
                public const string PMRShopBenkel = $"https://assets.example/image/facilities/ZALLEVEL/dealer_pmrshop_benkel.png";
                public const string ACS = $"https://assets.example/image/facilities/ZALLEVEL/dealer_acs.png";
                public const string ACSStar = $"https://assets.example/image/facilities/ZALLEVEL/dealer_acsstar.png";
                public const string FiShop = $"https://assets.example/image/facilities/ZALLEVEL/dealer_vnfishop.png";
                public const string SameDayNextDay = $"https://assets.example/image/facilities/ZALLEVEL/dealer_vnsamedaynextday.png";
                public const string ServiceReservation = $"https://assets.example/image/facilities/ZALLEVEL/dealer_vnservicereservation.png";
                public const string RPit = $"https://assets.example/image/facilities/ZALLEVEL/dealer_rpit.png";
                public const string BengkelJaga = $"https://assets.example/image/facilities/ZALLEVEL/dealer_bengkeljaga.png";
            }
        }

        public static class DeviceBrand
        {
            /// <summary>
            /// Lowercase value; an ordinal comparison against a brand reported in another case will
            /// not match.
            /// </summary>
            public const string VivoBrand = "vivo";
        }
        //Storage key
        //for Remember me
        public static class AppGroup
        {
            /// <summary>
            /// Key names for stored remember-me values; changing a key leaves values saved under
            /// the old key unread.
            /// </summary>
            public const string GigyaNameKey = "gigyaName";
            public const string EmailKey = "email";
            public const string PhoneNumberKey = "phoneNumber";
            public const string LanguageCodeKey = "languageCode";
        }

        //For key services - In OldAPI all service call with [Service] parameter and new api I change to [ServiceID]
        public static class KeyServices
        {
            // Key services for new GetDealerServices API
            public const string KSG = "KSG";
            /// <summary>
            /// These four repeat the Key literals of ListServicesBookingId, including the space in
            /// "Fast Pit", and must change together with them.
            /// </summary>
            public const string KSB = "KSB";
            public const string FastPit = "Fast Pit";
            public const string SKY = "SKY";

            // Key services for BookingServices
            public const string FreeMaintenance = "Free Maintenance";
            /// <summary>
            /// These repeat the Key literals of ListServicesBooking; the three OldVersion entries
            /// are exactly the items that list flags with IsOldAPIService.
            /// </summary>
            public const string PaidMaintenance = "Paid Maintenance";
            public const string OilOrFastMoving = "Oil/Part Change";
            public const string SmallRepair = "Small Repair";
            public const string OldVersionRepair = "Repair";
            public const string OldVersionServiceCampaign = "Service Campaign";
            public const string OldVersionWarranty = "Warranty";
        }

        public static class KeyListeners
        {
            /// <summary>
            /// Plain string names with no other meaning inside this class.
            /// </summary>
            public const string KeyboardShow = "KeyboardShow";
            public const string KeyboardHide = "KeyboardHide";
        }

        public static class PhotoDirectories
        {
            /// <summary>
            /// Directory names for stored photos; renaming one leaves photos saved under the old
            /// name behind.
            /// </summary>
            public const string MotorRegist = "MotorRegistPhotos";
            public const string ContactUs = "ContactUsPhotos";
        }

        public static class Api
        {
            /// <summary>
            /// A single key name held as a constant.
            /// </summary>
            public const string ApiErrorCode = "api_error_code";
        }

        public static class MethodTypeServiceBooking
        {
            /// <summary>
            /// Contact method codes kept as strings and not in declaration order: Zalo is "1",
            /// Message "2", WhatsApp "3", Email "4", Phone "5". Compare by value, never by
            /// position.
            /// </summary>
            public const string Message = "2";
            public const string WhatsApp = "3";
            public const string Zalo = "1";
            public const string Phone = "5";
            public const string Email = "4";
        }

        public static class QueryParameter
        {
            /// <summary>
            /// Keys for passing data with navigation; each value equals its constant's name, so
            /// sender and receiver must use the same constant.
            /// </summary>
            public const string BikeDetailData = "BikeDetailData";
            public const string SosData = "SosData";
            public const string ServiceHistoryData = "ServiceHistoryData";
            public const string CustomizeVehicleData = "CustomizeVehicleData";
            public const string CampaignDetailData = "CampaignDetailData";
            public const string ReferralCodeData = "ReferralCodeData";
            //Verification
            public const string TutorialRegisterData = "TutorialRegisterData";

            public const string PhotoRegistrationData = "PhotoRegistrationData";
            public const string DealerData = "DealerData";
            public const string CallCenterInquiryData = "CallCenterInquiryData";
            public const string SOSCallPopupData = "SOSCallPopupData";
            public const string ServiceBookingData = "ServiceBookingData";
            //Rating
            public const string RatingCustomerData = "RatingCustomerData";
            //BikeDetail
            public const string EditNameData = "EditNameData";
            public const string RemoveMotorcycleData = "RemoveMotorcycleData";
            //ServiceBookingTool
            public const string ServiceBookingToolData = "ServiceBookingToolData";
            public const string ThankForContactData = "ThankForContactData";
            public const string OwnerManualData = "OwnerManualData";
            public const string PdfData = "PdfData";
            public const string UsingCouponData = "UsingCouponData";
            public const string DealerDetailData = "DealerDetailData";
            public const string ServiceData = "ServiceData";
            public const string ServiceDetailData = "ServiceDetailData";
            public const string QRCodeScanData = "QRCodeScanData";
            public const string UserInfoQRCodeData = "UserInfoQRCodeData";
            public const string BenefitListData = "BenefitListData";
            public const string BenefitDetailData = "BenefitDetailData";
            public const string MotorcycleRegistrationData = "MotorcycleRegistrationData";
            public const string MessageDetailData = "MessageDetailData";
            public const string ConsentLogPopupData = "ConsentLogPopupData";
            public const string VerificationSucceededData = "VerificationSucceededData";
            public const string BarCodeIntroductionData = "BarCodeIntroductionData";
            public const string HelpData = "HelpData";
            public const string ThankYouData = "ThankYouData";
            public const string DistrictData = "DistrictData";
            public const string ManualInputDealerCodeData = "ManualInputDealerCodeData";
            public const string ChangeBookingConfirmationPopupData = "ChangeBookingConfirmationPopupData";
            public const string RatingBarPopupData = "RatingBarPopupData";

            //Membership Card
            public const string PointProgramDescriptionData = nameof(PointProgramDescriptionData);
            /// <summary>
            /// nameof gives each of these the constant's own name as its value, so renaming the
            /// constant renames the key too.
            /// </summary>
            public const string PointHistoryData = nameof(PointHistoryData);
            public const string UsedCouponData = nameof(UsedCouponData);
            //AppFeature
            public const string SelectCountryData = nameof(SelectCountryData);
        }

        public static class Parts
        {
            /// <summary>
            /// Fixed ordering of part categories built from CategoryCd; C# constants can be
            /// referenced before their declaration, but this is a mutable static list, so any code
            /// may reorder it.
            /// </summary>
            public static List<string> CategoryCdOrder =
            [
                CategoryCd.EngineOil,
                CategoryCd.OilFilter,
                CategoryCd.SparkPlug,
                CategoryCd.AirFilter,
                CategoryCd.BrakeShoePad,
            ];

            /// <summary>
            /// Dash placeholder shaped like a date, shown in place of a replacement date.
            /// </summary>
            public const string NoReplaceDate = "--/--/----";

            public static class CategoryCd
            {
                /// <summary>
                /// Codes are two letters except BrakeShoePad, which is three ("BSP").
                /// </summary>
                public const string EngineOil = "EO";
                public const string OilFilter = "OF";
                public const string SparkPlug = "SP";
                public const string AirFilter = "AF";
                public const string BrakeShoePad = "BSP";
            }
        }

        public static class PointProgramIntroductionIndex
        {
            /// <summary>
            /// String values "1" and "2", not ints, so comparisons must use strings.
            /// </summary>
            public const string First = "1";
            public const string Last = "2";
        }
        public enum PointProgramDescriptionType
        {
            /// <summary>
            /// Explicit values fix the numbers at 0 and 1, so they stay stable if members are
            /// reordered.
            /// </summary>
            WhatKindOfBenefit = 0,
            HowToEarn = 1
        }
        public static class VerificationSucceeded
        {
            /// <summary>
            /// Starts false and can be flipped by any code.
            /// </summary>
            public static bool IsOpenMessage { get; set; }
        }

        //CouponStatus
        public static class ECouponStatusType
        {
            /// <summary>
            /// Status names compared as text; case matters for ordinal comparison.
            /// </summary>
            public const string Available = "Available";
            public const string Unavailable = "Unavailable";
        }

        //General check
        public static class GeneralCheckType
        {
            /// <summary>
            /// "01" keeps its leading zero; as a string it does not equal "1".
            /// </summary>
            public const string ServiceBookingReservationExistsCheck = "01";
        }

        //Sorting
        public enum SortType
        {
            /// <summary>
            /// Without explicit values: Distance is 0, Name 1, Rating 2, and default(SortType) is
            /// Distance.
            /// </summary>
            Distance,
            Name,
            Rating
        }

        public static class RankName
        {
            /// <summary>
            /// Rank names as plain strings, declared in this order: Blue, Bronze, Silver, Gold,
            /// Platinum.
            /// </summary>
            public const string Blue = "Blue";
            public const string Bronze = "Bronze";
            public const string Silver = "Silver";
            public const string Gold = "Gold";
            public const string Platinum = "Platinum";
        }

        public static class RatingPoint
        {
            /// <summary>
            /// The unary plus does nothing; the values are simply 1 and -1.
            /// </summary>
            public const int IncreasePoint = +1;
            public const int DecreasePoint = -1;
        }

        public static class ResendRegistrationType
        {
            /// <summary>
            /// Warranty has the same text as KeyServices.OldVersionWarranty, so a value alone does
            /// not say which group it came from.
            /// </summary>
            public const string Vehicle = "Vehicle";
            public const string Warranty = "Warranty";
        }

        //Theme
        public static class Themes
        {
            /// <summary>
            /// Both values contain a space, so they must be matched in full rather than by a single
            /// word.
            /// </summary>
            public const string DarkTheme = "Dark Theme";
            public const string LightTheme = "Light Theme";
        }

        public static class TimeZone
        {
            /// <summary>
            /// Declared west, east, then central, so declaration order does not follow geography.
            /// </summary>
            public const string WesternIndonesiaTime = "WIB";
            public const string EasternIndonesianTime = "WIT";
            public const string CenteralIndonesianTime = "WITA";
            public const string IndochinaTime = "ICT";
        }

        // SelectBookingType
        public enum SelectBookingType
        {
            /// <summary>
            /// Values 0 to 3 in declaration order; default(SelectBookingType) is
            /// ServiceBookingPage.
            /// </summary>
            ServiceBookingPage,
            ChangeBookingPage,
            CancelBookingPage,
            RetryBooking
        }

        public enum SelectMessageComment
        {
            /// <summary>
            /// Values 0, 1 and 2 in declaration order.
            /// </summary>
            VehicleRegistrationVIN,
            VehicleRegistrationSMS,
            WarrantyFSC
        }

        public enum CapCategory
        {
            /// <summary>
            /// Only S1 is set explicitly; the rest continue from it, so S2 is 1, S3 is 2 and
            /// BIGBIKE is 3.
            /// </summary>
            S1 = 0,
            S2,
            S3,
            BIGBIKE
        }

        public static class WarrantyUpdateType
        {
            /// <summary>
            /// Uppercase values, so "new" or "Update" will not match in an ordinal comparison.
            /// </summary>
            public const string New = "NEW";
            public const string Update = "UPDATE";
        }

        // The texts and icons of the service detail page.
        public static string VIN => I18nHelper.Get("ServiceDetailPage_ModelInfor_VINCode") + " {0}";
        /// <summary>
        /// VIN and EngineOriginCode add " {0}" after the translated label, so callers fill in the
        /// code with string.Format, e.g. string.Format(EngineOriginCode, "E123").
        /// </summary>
        public static string EngineOriginCode => I18nHelper.Get("ServiceDetailPage_ModelInfor_EngineNo") + " {0}";
        /// <summary>
        /// Expression-bodied properties: each read calls I18nHelper.Get again, so the text follows
        /// the current language instead of staying fixed at first use.
        /// </summary>
        public static string PartsReplacement => I18nHelper.Get("ServiceDetailPage_ServiceDetail_ReplacementParts");
        public static string NoReplacementPartInformation => I18nHelper.Get("ServiceDetailPage_NoReplacementPartInformation");
        public static string TechnicalInformation => I18nHelper.Get("ServiceDetailPage_ServiceDetail_Items");
        public static string SpecializeText => I18nHelper.Get("ServiceDetailPage_SpecializeText");
        public static string NoTechnicalInformation => I18nHelper.Get("ServiceDetailPage_NoTechnicalInformation");
        public static string Customer_Comment => I18nHelper.Get("ServiceDetailPage_ServiceDetail_CommentFromCustomer");
        public static string NoCustomerCommentInformationMaster => I18nHelper.Get("ServiceDetailPage_NoCustomerComment");
        public static string AddReview => I18nHelper.Get("ServiceDetailPage_AddReview");
        /// <summary>
        /// Two separate review texts, each translated on every read.
        /// </summary>
        public static string REVIEW_EXCELLENCY1 => I18nHelper.Get("ServiceDetailPage_ReviewExcellency1");
        public static string REVIEW_EXCELLENCY2 => I18nHelper.Get("ServiceDetailPage_ReviewExcellency2");
        public static string SELECTED_TECHNICIAN => I18nHelper.Get("ServiceDetailPage_ServiceDetail_TechnicianName");
        public static string ADD_TECHNICIAN_COMMENT => I18nHelper.Get("ServiceDetailPage_ServiceDetail_CommentFromTechnician");
        /// <summary>
        /// Fixed two-letter constant, unlike the translated properties above it.
        /// </summary>
        public const string NG = "NG";
        public const string StarOutline = "\uF4D2";
    }
}
