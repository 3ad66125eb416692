/*
 * Registers the app's Shell routes, mapping each page or popup class name to its type so
 * Shell.GoToAsync can build it by name. Every route name is fixed except the bike detail one,
 * which depends on the locale held in user settings when registration runs, so only one of the two
 * bike detail pages is reachable. These routes must be registered before any navigation that uses
 * these names. Each route string comes from nameof applied to the class it maps.
 */
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages;
using CyneTec.Views.Pages.BikeDetails;
using CyneTec.Views.Popups;
using LicensePage = CyneTec.Views.Pages.LicensePage;
using PartsStatusPage = CyneTec.Views.Pages.PartsStatusPage;

namespace CyneTec.Navigation
{
    public static class NavGraph
    {
        /// <summary>
        /// Call this once at startup, before the first GoToAsync that uses one of these names;
        /// Shell cannot resolve a name that has not been registered yet.
        /// </summary>
        public static void RegisterRoute()
        {
            // Route names come from nameof, so renaming a class also renames its route, and any
            // navigation that passes the old name as a string literal will stop matching.
            Routing.RegisterRoute(nameof(SOSPage), typeof(SOSPage));
            Routing.RegisterRoute(nameof(PdfPage), typeof(PdfPage));
            Routing.RegisterRoute(nameof(QRCodeScanPage), typeof(QRCodeScanPage));
            Routing.RegisterRoute(nameof(DealerDetailPage), typeof(DealerDetailPage));
            Routing.RegisterRoute(nameof(MessagePage), typeof(MessagePage));
            Routing.RegisterRoute(nameof(MessageDetailPage), typeof(MessageDetailPage));
            Routing.RegisterRoute(nameof(PhotoRegistrationPage), typeof(PhotoRegistrationPage));
            Routing.RegisterRoute(nameof(ServicePage), typeof(ServicePage));
            Routing.RegisterRoute(nameof(ThankYouPage), typeof(ThankYouPage));
            Routing.RegisterRoute(nameof(ThankForContactPage), typeof(ThankForContactPage));
            Routing.RegisterRoute(nameof(MotorcycleRegistrationPage), typeof(MotorcycleRegistrationPage));
            Routing.RegisterRoute(nameof(TutorialRegistPage), typeof(TutorialRegistPage));
            Routing.RegisterRoute(nameof(VerificationSucceededPage), typeof(VerificationSucceededPage));
            Routing.RegisterRoute(nameof(ServiceDetailPage), typeof(ServiceDetailPage));
            Routing.RegisterRoute(nameof(ProvinceDistrictPage), typeof(ProvinceDistrictPage));
            Routing.RegisterRoute(nameof(DistrictsPage), typeof(DistrictsPage));
            // Popup classes use the same registration, so Shell navigation opens them by class
            // name just like the pages around them.
            Routing.RegisterRoute(nameof(EditNamePopup), typeof(EditNamePopup));
            Routing.RegisterRoute(nameof(OwnerManualPage), typeof(OwnerManualPage));
            Routing.RegisterRoute(nameof(WarrantyPage), typeof(WarrantyPage));
            Routing.RegisterRoute(nameof(ServicePolicyPage), typeof(ServicePolicyPage));
            Routing.RegisterRoute(nameof(HelpPage), typeof(HelpPage));
            Routing.RegisterRoute(nameof(CallCenterInquiryPage), typeof(CallCenterInquiryPage));
            Routing.RegisterRoute(nameof(RemoveMotorcyclePage), typeof(RemoveMotorcyclePage));
            Routing.RegisterRoute(nameof(ApplyOwnerInfoPopup), typeof(ApplyOwnerInfoPopup));
            Routing.RegisterRoute(nameof(SOSCallPopup), typeof(SOSCallPopup));
            Routing.RegisterRoute(nameof(CustomizeVehiclePopup), typeof(CustomizeVehiclePopup));
            // LicensePage resolves through the using alias to CyneTec.Views.Pages.LicensePage,
            // while the route name stays the bare class name.
            Routing.RegisterRoute(nameof(LicensePage), typeof(LicensePage));
            Routing.RegisterRoute(nameof(ManualInputDealerCodePage), typeof(ManualInputDealerCodePage));
            Routing.RegisterRoute(nameof(UsingCouponPage), typeof(UsingCouponPage));
            Routing.RegisterRoute(nameof(UsedCouponPage), typeof(UsedCouponPage));
            Routing.RegisterRoute(nameof(SelectCountryPage), typeof(SelectCountryPage));
            Routing.RegisterRoute(nameof(UserInfoQRCodePage), typeof(UserInfoQRCodePage));
            Routing.RegisterRoute(nameof(BarCodeScanPage), typeof(BarCodeScanPage));
            Routing.RegisterRoute(nameof(ServiceStopPage), typeof(ServiceStopPage));
            Routing.RegisterRoute(nameof(AppFeaturePage), typeof(AppFeaturePage));
            Routing.RegisterRoute(nameof(ServiceStopPage), typeof(ServiceStopPage));
            Routing.RegisterRoute(nameof(ServiceBookingPage), typeof(ServiceBookingPage));
            Routing.RegisterRoute(nameof(ServiceBookingHistoryPage), typeof(ServiceBookingHistoryPage));
            Routing.RegisterRoute(nameof(RatingBarPopup), typeof(RatingBarPopup));
            Routing.RegisterRoute(nameof(RatingCustomerPopup), typeof(RatingCustomerPopup));
            Routing.RegisterRoute(nameof(BarCodeIntroductionPage), typeof(BarCodeIntroductionPage));
            Routing.RegisterRoute(nameof(MembershipCardPage), typeof(MembershipCardPage));
            Routing.RegisterRoute(nameof(PointHistoryPage), typeof(PointHistoryPage));
            Routing.RegisterRoute(nameof(CampaignListPage), typeof(CampaignListPage));
            Routing.RegisterRoute(nameof(BenefitCategoryListPage), typeof(BenefitCategoryListPage));
            // The popup and the page forms are separate routes with different types, so callers
            // choose between them by the name they pass.
            Routing.RegisterRoute(nameof(PointProgramDescriptionPopup), typeof(PointProgramDescriptionPopup));
            Routing.RegisterRoute(nameof(PointProgramDescriptionPage), typeof(PointProgramDescriptionPage));
            Routing.RegisterRoute(nameof(CampaignDetailPage), typeof(CampaignDetailPage));
            Routing.RegisterRoute(nameof(BenefitListPage), typeof(BenefitListPage));
            Routing.RegisterRoute(nameof(BenefitDetailPage), typeof(BenefitDetailPage));
            Routing.RegisterRoute(nameof(ReferralCodePage), typeof(ReferralCodePage));
            Routing.RegisterRoute(nameof(ConsentLogPopup), typeof(ConsentLogPopup));
            Routing.RegisterRoute(nameof(GuideMessagePage), typeof(GuideMessagePage));
            Routing.RegisterRoute(nameof(SubizChatPage), typeof(SubizChatPage));
            Routing.RegisterRoute(nameof(SettingsPage), typeof(SettingsPage));
            Routing.RegisterRoute(nameof(HomePage), typeof(HomePage));
            // This view is registered under its exact class name like the pages, and callers must
            // navigate with that exact name.
            Routing.RegisterRoute(nameof(CampaignsView), typeof(CampaignsView));
            Routing.RegisterRoute(nameof(PhotoCroppingPage), typeof(PhotoCroppingPage));
            Routing.RegisterRoute(nameof(SelectUserAreaPage), typeof(SelectUserAreaPage));
            // This is also bound through its using alias to the CyneTec.Views.Pages type.
            Routing.RegisterRoute(nameof(PartsStatusPage), typeof(PartsStatusPage));

            // The locale is read only here, so a later change to the stored value does not swap
            // the bike detail route until this method runs again. The comparison is exact and
            // case-sensitive, so only "ID" selects the ID page.
            if (UserSetting.Get(StorageKey.Locale) == "ID")
                Routing.RegisterRoute(nameof(BikeDetailIDPage), typeof(BikeDetailIDPage));
            else
                Routing.RegisterRoute(nameof(BikeDetailVNPage), typeof(BikeDetailVNPage));
        }
    }
}
