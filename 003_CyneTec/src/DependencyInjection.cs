/*
 * Sets up the app's dependency injection container and its object-to-DTO mapping rules.
 * AddApplication extends IServiceCollection in several ways. It registers shared services as
 * singletons. It passes popup view and view model pairs to AddTransientPopup. It registers view
 * models and pages as transients. It then returns the same collection so startup code can chain
 * further calls. AddTransientPopup passes each pair to a static registration helper on
 * NavigationCommunityPopupService. MappingProfile is an AutoMapper Profile whose constructor
 * declares three one-way maps from models to DTOs, and it plays no part in the container
 * registrations made here.
 */
using AutoMapper;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Interfaces;
using Mopups.Services;
using Realms;
using CyneTec.Models;
using CyneTec.Models.Dtos;
using CyneTec.Navigation;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.ViewModels.Popups;
using CyneTec.Views.Controls;
using CyneTec.Views.Controls.Locales;
using CyneTec.Views.Pages;
using CyneTec.Views.Pages.BikeDetails;
using CyneTec.Views.Popups;

namespace CyneTec
{
    /// <summary>
    /// The class must stay static and non-generic because it declares extension methods on
    /// IServiceCollection.
    /// </summary>
    public static class DependencyInjection
    {
        /// <summary>
        /// Registrations only record which implementation and lifetime go with each service type,
        /// and nothing is constructed until the built provider resolves it. Order matters only when
        /// one service type is registered more than once. In that case a single resolve returns the
        /// last registration.
        /// </summary>
        public static IServiceCollection AddApplication(this IServiceCollection services)
        {
            // A singleton is created once per built provider, on its first resolve, and every
            // consumer then shares it. Any state it holds therefore lasts for the whole app and is
            // seen by every page that depends on it.
            services.AddSingleton<IDataService,DataService>();
            // This registers an existing instance rather than a type, so the container hands out
            // MopupService.Instance itself and never constructs another. Because the container did
            // not create this object, it does not dispose it either.
            services.AddSingleton<IPopupNavigation>(MopupService.Instance);
            services.AddSingleton<INavigationService, NavigationService>();
            services.AddSingleton<IPopupNavigationService,PopupNavigationService>();
            
            // This control is registered as a singleton, so every place that resolves
            // SelectorLocaleView receives the same control object and its current state.
            services.AddSingleton<SelectorLocaleView>();
            services.AddSingleton<IImageService,ImageService>();
            services.AddSingleton<INavigationCommunityPopupService,NavigationCommunityPopupService>();

            // Popup view and view model pairs go through AddTransientPopup below. Both types are
            // passed to NavigationCommunityPopupService instead of being added directly with
            // AddTransient.
            services.AddTransientPopup<EditNamePopup,EditNameViewModel>();
            services.AddTransientPopup<RatingBarPopup,RatingBarViewModel>();
            
            services.AddSingleton<IBarcodeService, BarcodeService>();
            services.AddSingleton<IScreenOverlayService, ScreenOverlayService>();
            
            services.AddTransientPopup<SOSCallPopup,SOSCallViewModel>();
            services.AddTransientPopup<ScanOptionsPopup,ScanOptionsPopupViewModel>();

            services.AddSingleton<IRealmService,RealmService>();
            
            services.AddSingleton<IBrowserService,BrowserService>();
            services.AddSingleton<IAlertService,AlertService>();
            services.AddSingleton<ILocalizeService,LocalizeService>();
            services.AddSingleton<ICustomTab,CustomTabChrome>();
            services.AddSingleton<IBelbeRixService,BelbeRixService>();
            services.AddSingleton<IGigyaService,DroidGigyaService>();
            services.AddSingleton<IFusedLocationService,FusedLocationService>();
            services.AddSingleton<ILocalNotificationService,LocalNotificationService>();
            services.AddSingleton<IOpenLauncherService,OpenLauncherService>();
            services.AddSingleton<IOrientationService,OrientationService>();
            services.AddSingleton<ISystemStyleManager,SystemStyleManager>();
            services.AddSingleton<IToastService,ToastService>();
            services.AddSingleton<IOpenSetting,OpenSetting>();
            services.AddSingleton<IDeviceService,DroidDeviceService>();
            services.AddSingleton<IKeyboardService, KeyboardService>();
            services.AddSingleton<ITextRecognizerService, TextRecognizerService>();
            


            // Transient view models are built anew on every resolve, so no screen state carries
            // over between two resolutions of the same type. A singleton that took one of these in
            // its constructor would keep that single instance for the life of the app.
            services.AddTransient<SOSViewModel>();
            services.AddTransient<PdfViewModel>();
            services.AddTransient<QRCodeScanViewModel>();
            services.AddTransient<DealerDetailViewModel>();
            services.AddTransient<MessageViewModel>();
            services.AddTransient<MessageDetailViewModel>();
            services.AddTransient<PhotoRegistrationViewModel>();
            services.AddTransient<ServiceViewModel>();
            services.AddTransient<ThankYouViewModel>();
            services.AddTransient<ThankForContactViewModel>();
            services.AddTransient<MotorcycleRegistrationViewModel>();
            services.AddTransient<TutorialRegisterViewModel>();
            services.AddTransient<VerificationSucceededViewModel>();
            services.AddTransient<ServiceDetailViewModel>();
            services.AddTransient<ProvinceViewModel>();
            services.AddTransient<DistrictViewModel>();
            services.AddTransient<OwnerManualViewModel>();
            services.AddTransient<WarrantyViewModel>();
            services.AddTransient<ServicePolicyViewModel>();
            services.AddTransient<HelpViewModel>();
            services.AddTransient<CallCenterInquiryViewModel>();
            services.AddTransient<RemoveMotorcycleViewModel>();
            services.AddTransient<ApplyOwnerInfoViewModel>();
            services.AddTransient<CustomizeVehicleViewModel>();
            services.AddTransient<LicenseViewModel>();
            services.AddTransient<ManualInputDealerCodeViewModel>();
            services.AddTransient<UsingCouponViewModel>();
            services.AddTransient<UsedCouponViewModel>();
            services.AddTransient<SelectCountryViewModel>();
            services.AddTransient<UserInfoQRCodeViewModel>();
            services.AddTransient<BarCodeScanViewModel>();
            services.AddTransient<ServiceStopViewModel>();
            services.AddTransient<AppFeatureViewModel>();
            services.AddTransient<ServiceStopViewModel>();
            services.AddTransient<ServiceBookingViewModel>();
            services.AddTransient<ServiceBookingHistoryViewModel>();
            services.AddTransient<RatingCustomerViewModel>();
            services.AddTransient<BarCodeIntroductionViewModel>();
            services.AddTransient<MembershipCardViewModel>();
            services.AddTransient<PointHistoryViewModel>();
            services.AddTransient<CampaignListViewModel>();
            services.AddTransient<BenefitCategoryListViewModel>();
            services.AddTransient<LoyaltyProgramTutorialViewModel>();
            services.AddTransient<PointProgramDescriptionViewModel>();
            services.AddTransient<CampaignDetailViewModel>();
            services.AddTransient<BenefitListViewModel>();
            services.AddTransient<BenefitDetailViewModel>();
            services.AddTransient<ReferralCodeViewModel>();
            services.AddTransient<GuideServiceBookingViewModel>();
            services.AddTransient<EncouragingLogConsentViewModel>();
            services.AddTransient<GuideMessageViewModel>();
            services.AddTransient<SubizChatViewModel>();
            services.AddTransient<BikeDetailIDViewModel>();
            services.AddTransient<BikeDetailVNViewModel>();
            services.AddTransient<HomeViewModel>();
            services.AddTransient<SettingsViewModel>();
            services.AddTransient<DealerViewModel>();
            services.AddTransient<SelectUserAreaViewModel>();
            services.AddTransient<OCRSubmitConfirmationViewModel>();
            services.AddTransient<PartsStatusViewModel>();
            services.AddTransient<BookingCalendarPopupViewModel>();
            services.AddTransient<ServiceBookingConfirmationViewModel>();





            // Pages are transient as well. If a page takes its view model as a constructor
            // parameter, the container supplies a new view model with each new page, because both
            // lifetimes are transient.
            services.AddTransient<SOSPage>();
            services.AddTransient<PdfPage>();
            services.AddTransient<QRCodeScanPage>();
            services.AddTransient<DealerDetailPage>();
            services.AddTransient<MessagePage>();
            services.AddTransient<MessageDetailPage>();
            services.AddTransient<PhotoRegistrationPage>();
            services.AddTransient<ServicePage>();
            services.AddTransient<ThankYouPage>();
            services.AddTransient<ThankForContactPage>();
            services.AddTransient<MotorcycleRegistrationPage>();
            services.AddTransient<TutorialRegistPage>();
            services.AddTransient<VerificationSucceededPage>();
            services.AddTransient<ServiceDetailPage>();
            services.AddTransient<ProvinceDistrictPage>();
            services.AddTransient<DistrictsPage>();
            // Some popups, such as this one, are registered with plain AddTransient rather than
            // AddTransientPopup. They are therefore not handed to NavigationCommunityPopupService
            // together with a view model type.
            services.AddTransient<ConsentLogPopup>();
            services.AddTransient<OwnerManualPage>();
            services.AddTransient<WarrantyPage>();
            services.AddTransient<ServicePolicyPage>();
            services.AddTransient<HelpPage>();
            services.AddTransient<CallCenterInquiryPage>();
            services.AddTransient<RemoveMotorcyclePage>();
            services.AddTransient<ApplyOwnerInfoPopup>();
            services.AddTransient<CustomizeVehiclePopup>();
            services.AddTransient<LicensePage>();
            services.AddTransient<ManualInputDealerCodePage>();
            services.AddTransient<UsingCouponPage>();
            services.AddTransient<UsedCouponPage>();
            services.AddTransient<SelectCountryPage>();
            services.AddTransient<UserInfoQRCodePage>();
            services.AddTransient<BarCodeScanPage>();
            services.AddTransient<ServiceStopPage>();
            services.AddTransient<AppFeaturePage>();
            services.AddTransient<ServiceBookingPage>();
            services.AddTransient<ServiceBookingHistoryPage>();
            services.AddTransient<RatingCustomerPopup>();
            services.AddTransient<BarCodeIntroductionPage>();
            services.AddTransient<MembershipCardPage>();
            services.AddTransient<PointHistoryPage>();
            services.AddTransient<CampaignListPage>();
            services.AddTransient<BenefitCategoryListPage>();
            services.AddTransient<PointProgramDescriptionPopup>();
            services.AddTransient<PointProgramDescriptionPage>();
            services.AddTransient<CampaignDetailPage>();
            services.AddTransient<BenefitListPage>();
            services.AddTransient<BenefitDetailPage>();
            services.AddTransient<ReferralCodePage>();
            services.AddTransient<GuideServiceBookingPage>();
            services.AddTransient<GuideMessagePage>();
            services.AddTransient<SubizChatPage>();
            services.AddTransient<BikeDetailVNPage>();
            services.AddTransient<BikeDetailIDPage>();
            services.AddTransient<HomePage>();
            services.AddTransient<SettingsPage>();
            services.AddTransient<CampaignsView>();
            services.AddTransient<DealerPage>();
            services.AddTransient<PhotoCroppingPage>();
            services.AddTransient<SelectUserAreaPage>();
            services.AddTransient<OCRSubmitConfirmationPopup>();
            services.AddTransient<PartsStatusPage>();
            services.AddTransient<BookingCalendarPopup>();
            services.AddTransient<ServiceBookingConfirmationPage>();
            
            // The page and its view model are registered as separate transients, so the container
            // creates each of them independently of the other.
            services.AddTransient<ScanVinTextPage>();
            services.AddTransient<ScanVinTextViewModel>();
            
            // Returning the same collection lets the startup code chain further registration calls
            // onto this one.
            return services;
        }
        
        
        /// <summary>
        /// The constraints limit the view to the toolkit's Popup type and the view model to
        /// BaseViewModel. A pair that does not meet them is rejected at compile time.
        /// </summary>
        public static IServiceCollection AddTransientPopup<TPopupView, TPopupViewModel>(this IServiceCollection services)
            where TPopupView :Popup
            where TPopupViewModel :BaseViewModel
        {
            // The actual registration happens in NavigationCommunityPopupService's static method,
            // which receives this same collection. This wrapper only adds the fluent return value.
            NavigationCommunityPopupService.AddTransientPopup<TPopupView, TPopupViewModel>(services);

            return services;
        }
        
    }
    
    /// <summary>
    /// Holds the AutoMapper mapping rules. AutoMapper runs this constructor when the profile is
    /// added to a mapper configuration.
    /// </summary>
    public class MappingProfile : Profile
{
    /// <summary>
    /// Each CreateMap defines a one-way map from the first type to the second and matches members
    /// by name. No reverse maps are declared here, so mapping a DTO back to its model would need
    /// its own CreateMap or ReverseMap.
    /// </summary>
    public MappingProfile()
    {
        CreateMap<OwnersUpdateModel, OwnersUpdateModelDto>();
        CreateMap<Model, ModelDto>();
        CreateMap<SosCall, SosCallDto>();
    }
}

}
