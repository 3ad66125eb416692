namespace CyneTec.Resources.Languages {
    /// <summary>
    ///    Một lớp ray buộc được thiết dùng để tra cứu chuỗi đã bản địa hóa...
    /// </summary>
    // Lớp này được tạo tự động Lớp StronglyTypedResourceBuilder
    // lớp thông qua một công cụ như ResGen hoặc Visual Studio.
    // Để thêm hoặc xóa một thành viên, chỉnh sửa tệp .ResX, sau đó chạy lại ResGen
    // với tùy chọn /str hoặc tự xây dựng lại dự án VS của bạn.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources_vi {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources_vi() {
        }
        
        /// <summary>
        ///    Trả về thể hiện ResourceManager được lưu trong bộ nhớ cache bởi lớp này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CyneTec.Resources.Resources.vi", typeof(Resources_vi).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///    Ghi đè thuộc tính CurrentUICulture của luồng hiện tại cho tất cả
        ///    tra cứu tài nguyên bằng cách sử dụng lớp ray buộc tài nguyên này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string HomePage_MCInfor_SOSCall {
            get {
                return ResourceManager.GetString("HomePage_MCInfor_SOSCall", resourceCulture);
            }
        }
        
        public static string HomePage_MCInfor_ServiceHistory {
            get {
                return ResourceManager.GetString("HomePage_MCInfor_ServiceHistory", resourceCulture);
            }
        }
        
        public static string HomePage_MCInfor_WarrantyAndCoupon {
            get {
                return ResourceManager.GetString("HomePage_MCInfor_WarrantyAndCoupon", resourceCulture);
            }
        }
        
        public static string HomePage_MCInfor_RegisterMotocycle {
            get {
                return ResourceManager.GetString("HomePage_MCInfor_RegisterMotocycle", resourceCulture);
            }
        }
        
        public static string HomePage_MCInfor_RegisterMotocycleMore {
            get {
                return ResourceManager.GetString("HomePage_MCInfor_RegisterMotocycleMore", resourceCulture);
            }
        }
        
        public static string HomePage_Launcher_OtherApp {
            get {
                return ResourceManager.GetString("HomePage_Launcher_OtherApp", resourceCulture);
            }
        }
        
        public static string HomePage_Menu_Home {
            get {
                return ResourceManager.GetString("HomePage_Menu_Home", resourceCulture);
            }
        }
        
        public static string HomePage_Menu_Message {
            get {
                return ResourceManager.GetString("HomePage_Menu_Message", resourceCulture);
            }
        }
        
        public static string HomePage_Menu_Dealer {
            get {
                return ResourceManager.GetString("HomePage_Menu_Dealer", resourceCulture);
            }
        }
        
        public static string HomePage_Menu_Help {
            get {
                return ResourceManager.GetString("HomePage_Menu_Help", resourceCulture);
            }
        }
        
        public static string HomePage_Menu_Settings {
            get {
                return ResourceManager.GetString("HomePage_Menu_Settings", resourceCulture);
            }
        }
        
        public static string SOSPage_Title {
            get {
                return ResourceManager.GetString("SOSPage_Title", resourceCulture);
            }
        }
        
        public static string SOSPage_ModelInfor_ModelName {
            get {
                return ResourceManager.GetString("SOSPage_ModelInfor_ModelName", resourceCulture);
            }
        }
        
        public static string SOSPage_ModelInfor_VINCode {
            get {
                return ResourceManager.GetString("SOSPage_ModelInfor_VINCode", resourceCulture);
            }
        }
        
        public static string SOSPage_ModelInfor_EngineNo {
            get {
                return ResourceManager.GetString("SOSPage_ModelInfor_EngineNo", resourceCulture);
            }
        }
        
        public static string DealerPage_Title {
            get {
                return ResourceManager.GetString("DealerPage_Title", resourceCulture);
            }
        }
        
        public static string DealerPage_SearchingFilter_Category {
            get {
                return ResourceManager.GetString("DealerPage_SearchingFilter_Category", resourceCulture);
            }
        }
        
        public static string DealerPage_SearchingFilter_Service {
            get {
                return ResourceManager.GetString("DealerPage_SearchingFilter_Service", resourceCulture);
            }
        }
        
        public static string DealerPage_SearchingFilter_Sort {
            get {
                return ResourceManager.GetString("DealerPage_SearchingFilter_Sort", resourceCulture);
            }
        }
        
        public static string DealerPage_SearchingFilter_AreaFilter {
            get {
                return ResourceManager.GetString("DealerPage_SearchingFilter_AreaFilter", resourceCulture);
            }
        }
        
        public static string DealerPage_SearchingFilter_ChooseArea {
            get {
                return ResourceManager.GetString("DealerPage_SearchingFilter_ChooseArea", resourceCulture);
            }
        }
        
        public static string DealerPage_CategoryContainer_Title {
            get {
                return ResourceManager.GetString("DealerPage_CategoryContainer_Title", resourceCulture);
            }
        }
        
        public static string DealerPage_CategoryContainer_Reset {
            get {
                return ResourceManager.GetString("DealerPage_CategoryContainer_Reset", resourceCulture);
            }
        }
        
        public static string DealerPage_CategoryContainer_ApplyFilter {
            get {
                return ResourceManager.GetString("DealerPage_CategoryContainer_ApplyFilter", resourceCulture);
            }
        }
        
        public static string DealerPage_ServiceContainer_Title {
            get {
                return ResourceManager.GetString("DealerPage_ServiceContainer_Title", resourceCulture);
            }
        }
        
        public static string DealerPage_ServiceContainer_MobileService {
            get {
                return ResourceManager.GetString("DealerPage_ServiceContainer_MobileService", resourceCulture);
            }
        }
        
        public static string DealerPage_ServiceContainer_PriorityService {
            get {
                return ResourceManager.GetString("DealerPage_ServiceContainer_PriorityService", resourceCulture);
            }
        }
        
        public static string DealerPage_ServiceContainer_SameDayNextDay {
            get {
                return ResourceManager.GetString("DealerPage_ServiceContainer_SameDayNextDay", resourceCulture);
            }
        }
        
        public static string DealerPage_ServiceContainer_ServiceReservation {
            get {
                return ResourceManager.GetString("DealerPage_ServiceContainer_ServiceReservation", resourceCulture);
            }
        }
        
        public static string DealerPage_SortContainer_Distance {
            get {
                return ResourceManager.GetString("DealerPage_SortContainer_Distance", resourceCulture);
            }
        }
        
        public static string DealerPage_SortContainer_Rate {
            get {
                return ResourceManager.GetString("DealerPage_SortContainer_Rate", resourceCulture);
            }
        }
        
        public static string DealerPage_SortContainer_Name {
            get {
                return ResourceManager.GetString("DealerPage_SortContainer_Name", resourceCulture);
            }
        }
        
        public static string DealerPage_SortContainer_Apply {
            get {
                return ResourceManager.GetString("DealerPage_SortContainer_Apply", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Contact_Address {
            get {
                return ResourceManager.GetString("DealerDetailPage_Contact_Address", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Contact_Phone {
            get {
                return ResourceManager.GetString("DealerDetailPage_Contact_Phone", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Contact_Email {
            get {
                return ResourceManager.GetString("DealerDetailPage_Contact_Email", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Contact_URL {
            get {
                return ResourceManager.GetString("DealerDetailPage_Contact_URL", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_OperationHour {
            get {
                return ResourceManager.GetString("DealerDetailPage_OperationHour", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_OperationHour_Weekday {
            get {
                return ResourceManager.GetString("DealerDetailPage_OperationHour_Weekday", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_OperationHour_Saturday {
            get {
                return ResourceManager.GetString("DealerDetailPage_OperationHour_Saturday", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_OperationHour_Sunday {
            get {
                return ResourceManager.GetString("DealerDetailPage_OperationHour_Sunday", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_OperationHour_Holiday {
            get {
                return ResourceManager.GetString("DealerDetailPage_OperationHour_Holiday", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_OperationHour_CheckAvailability {
            get {
                return ResourceManager.GetString("DealerDetailPage_OperationHour_CheckAvailability", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Facility_Technicians {
            get {
                return ResourceManager.GetString("DealerDetailPage_Facility_Technicians", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Facility_YTAHoldersGold {
            get {
                return ResourceManager.GetString("DealerDetailPage_Facility_YTAHoldersGold", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Facility_Silver {
            get {
                return ResourceManager.GetString("DealerDetailPage_Facility_Silver", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Facility_Bronze {
            get {
                return ResourceManager.GetString("DealerDetailPage_Facility_Bronze", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_Facility_Facilities {
            get {
                return ResourceManager.GetString("DealerDetailPage_Facility_Facilities", resourceCulture);
            }
        }
        
        public static string ServicePage_Title {
            get {
                return ResourceManager.GetString("ServicePage_Title", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_Title {
            get {
                return ResourceManager.GetString("ServiceDetailPage_Title", resourceCulture);
            }
        }
        
        public static string ServicePage_ModelInfor_ModelName {
            get {
                return ResourceManager.GetString("ServicePage_ModelInfor_ModelName", resourceCulture);
            }
        }
        
        public static string ServicePage_ModelInfor_VINCode {
            get {
                return ResourceManager.GetString("ServicePage_ModelInfor_VINCode", resourceCulture);
            }
        }
        
        public static string ServicePage_ModelInfor_EngineNo {
            get {
                return ResourceManager.GetString("ServicePage_ModelInfor_EngineNo", resourceCulture);
            }
        }
        
        public static string ServicePage_ServiceList_ServiceDate {
            get {
                return ResourceManager.GetString("ServicePage_ServiceList_ServiceDate", resourceCulture);
            }
        }
        
        public static string ServicePage_ServiceList_Dealer {
            get {
                return ResourceManager.GetString("ServicePage_ServiceList_Dealer", resourceCulture);
            }
        }
        
        public static string ServicePage_ServiceList_Mileage {
            get {
                return ResourceManager.GetString("ServicePage_ServiceList_Mileage", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ModelInfor_ModelName {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ModelInfor_ModelName", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ModelInfor_VINCode {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ModelInfor_VINCode", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ModelInfor_EngineNo {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ModelInfor_EngineNo", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_ServiceDate {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_ServiceDate", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_Dealer {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_Dealer", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_Mileage {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_Mileage", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_TotalPrice {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_TotalPrice", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_TechnicianName {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_TechnicianName", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_CommentFromTechnician {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_CommentFromTechnician", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_CommentFromCustomer {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_CommentFromCustomer", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_ReplacementParts {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_ReplacementParts", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Menu_WarrantyPolicy {
            get {
                return ResourceManager.GetString("BikeDetailPage_Menu_WarrantyPolicy", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Menu_CouponBreakLinePolicy {
            get {
                return ResourceManager.GetString("BikeDetailPage_Menu_CouponBreakLinePolicy", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Menu_WarrantyBreakLinePolicy {
            get {
                return ResourceManager.GetString("BikeDetailPage_Menu_WarrantyBreakLinePolicy", resourceCulture);
            }
        }
        
        public static string WarrantyPage_Menu_EasyMode {
            get {
                return ResourceManager.GetString("WarrantyPage_Menu_EasyMode", resourceCulture);
            }
        }
        
        public static string WarrantyPage_Menu_LegalMode {
            get {
                return ResourceManager.GetString("WarrantyPage_Menu_LegalMode", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_ModelInfor_ModelName {
            get {
                return ResourceManager.GetString("BikeDetailPage_ModelInfor_ModelName", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_ModelInfor_VINCode {
            get {
                return ResourceManager.GetString("BikeDetailPage_ModelInfor_VINCode", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_ModelInfor_EngineNo {
            get {
                return ResourceManager.GetString("BikeDetailPage_ModelInfor_EngineNo", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Warranty {
            get {
                return ResourceManager.GetString("BikeDetailPage_Warranty", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Warranty_StartDate {
            get {
                return ResourceManager.GetString("BikeDetailPage_Warranty_StartDate", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Menu_WarrantyPeriod {
            get {
                return ResourceManager.GetString("BikeDetailPage_Menu_WarrantyPeriod", resourceCulture);
            }
        }
        
        public static string WarrantyPage_Warranty_YearOr {
            get {
                return ResourceManager.GetString("WarrantyPage_Warranty_YearOr", resourceCulture);
            }
        }
        
        public static string WarrantyPage_Warranty_ExpiredBy {
            get {
                return ResourceManager.GetString("WarrantyPage_Warranty_ExpiredBy", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Warranty_StatusOfFSCUsage {
            get {
                return ResourceManager.GetString("BikeDetailPage_Warranty_StatusOfFSCUsage", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Warranty_WarrantyPeriodWillBeExtended {
            get {
                return ResourceManager.GetString("BikeDetailPage_Warranty_WarrantyPeriodWillBeExtended", resourceCulture);
            }
        }
        
        public static string WarrantyPage_Warranty_SpecialWarranty {
            get {
                return ResourceManager.GetString("WarrantyPage_Warranty_SpecialWarranty", resourceCulture);
            }
        }
        
        public static string WarrantyPage_Warranty_DiasilCylinderPiston {
            get {
                return ResourceManager.GetString("WarrantyPage_Warranty_DiasilCylinderPiston", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_FreeServiceCoupon {
            get {
                return ResourceManager.GetString("BikeDetailPage_FreeServiceCoupon", resourceCulture);
            }
        }
        
        public static string WarrantyPage_FreeServiceCoupon_ValidPeriod {
            get {
                return ResourceManager.GetString("WarrantyPage_FreeServiceCoupon_ValidPeriod", resourceCulture);
            }
        }
        
        public static string WarrantyPage_FreeServiceCoupon_MaintenanceDate {
            get {
                return ResourceManager.GetString("WarrantyPage_FreeServiceCoupon_MaintenanceDate", resourceCulture);
            }
        }
        
        public static string WarrantyPage_FreeServiceCoupon_Mileage {
            get {
                return ResourceManager.GetString("WarrantyPage_FreeServiceCoupon_Mileage", resourceCulture);
            }
        }
        
        public static string MessagePage_Title {
            get {
                return ResourceManager.GetString("MessagePage_Title", resourceCulture);
            }
        }
        
        public static string MessagePage_Title_Welcome {
            get {
                return ResourceManager.GetString("MessagePage_Title_Welcome", resourceCulture);
            }
        }
        
        public static string MessagePage_Title_Reminder {
            get {
                return ResourceManager.GetString("MessagePage_Title_Reminder", resourceCulture);
            }
        }
        
        public static string MessagePage_Title_FreeService {
            get {
                return ResourceManager.GetString("MessagePage_Title_FreeService", resourceCulture);
            }
        }
        
        public static string MessagePage_Title_ServiceMaintenance {
            get {
                return ResourceManager.GetString("MessagePage_Title_ServiceMaintenance", resourceCulture);
            }
        }
        
        public static string MessagePage_Title_ThankYou {
            get {
                return ResourceManager.GetString("MessagePage_Title_ThankYou", resourceCulture);
            }
        }
        
        public static string MessagePage_MCInfor_ModelName {
            get {
                return ResourceManager.GetString("MessagePage_MCInfor_ModelName", resourceCulture);
            }
        }
        
        public static string MessagePage_MCInfor_VINCode {
            get {
                return ResourceManager.GetString("MessagePage_MCInfor_VINCode", resourceCulture);
            }
        }
        
        public static string MessagePage_MCInfor_EngineNo {
            get {
                return ResourceManager.GetString("MessagePage_MCInfor_EngineNo", resourceCulture);
            }
        }
        
        public static string MessagePage_MCInfor_OwnerMobileNumber {
            get {
                return ResourceManager.GetString("MessagePage_MCInfor_OwnerMobileNumber", resourceCulture);
            }
        }
        
        public static string MessagePage_MCInfor_LastMaintenance {
            get {
                return ResourceManager.GetString("MessagePage_MCInfor_LastMaintenance", resourceCulture);
            }
        }
        
        public static string MessagePage_MCInfor_RecommendMaintenance {
            get {
                return ResourceManager.GetString("MessagePage_MCInfor_RecommendMaintenance", resourceCulture);
            }
        }
        
        public static string MessagePage_MCInfor_SearchDealer {
            get {
                return ResourceManager.GetString("MessagePage_MCInfor_SearchDealer", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_RegisterARating {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_RegisterARating", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_ServiceDate {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_ServiceDate", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_ServiceContents {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_ServiceContents", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_Submit {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_Submit", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_TellMeImproveService {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_TellMeImproveService", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_Technical {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_Technical", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_WaitingTime {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_WaitingTime", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_Pricing {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_Pricing", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_Service {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_Service", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_Cleanliness {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_Cleanliness", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_Others {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_Others", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_AnyComments {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_AnyComments", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_EnterYourOpinion {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_EnterYourOpinion", resourceCulture);
            }
        }
        
        public static string UsingCouponPage_Title_UsingCoupon {
            get {
                return ResourceManager.GetString("UsingCouponPage_Title_UsingCoupon", resourceCulture);
            }
        }
        
        public static string OutOfAreaPage_Title {
            get {
                return ResourceManager.GetString("OutOfAreaPage_Title", resourceCulture);
            }
        }
        
        public static string OutOfAreaPage_Close {
            get {
                return ResourceManager.GetString("OutOfAreaPage_Close", resourceCulture);
            }
        }
        
        public static string UsingCouponPage_IfYouWantToUseFreeServiceCoupon {
            get {
                return ResourceManager.GetString("UsingCouponPage_IfYouWantToUseFreeServiceCoupon", resourceCulture);
            }
        }
        
        public static string UsingCouponPage_PleaseCheckInADealer {
            get {
                return ResourceManager.GetString("UsingCouponPage_PleaseCheckInADealer", resourceCulture);
            }
        }
        
        public static string UsingCouponPage_ReadDealerQRCode {
            get {
                return ResourceManager.GetString("UsingCouponPage_ReadDealerQRCode", resourceCulture);
            }
        }
        
        public static string UsingCouponPage_CanotUseTheCamera {
            get {
                return ResourceManager.GetString("UsingCouponPage_CanotUseTheCamera", resourceCulture);
            }
        }
        
        public static string UsingCouponPage_ChooseADealerFromDealerList {
            get {
                return ResourceManager.GetString("UsingCouponPage_ChooseADealerFromDealerList", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_YourCoupon_Title {
            get {
                return ResourceManager.GetString("DealerDetailPage_YourCoupon_Title", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_YourCoupon_VINCode {
            get {
                return ResourceManager.GetString("DealerDetailPage_YourCoupon_VINCode", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_YourCoupon_EngineNo {
            get {
                return ResourceManager.GetString("DealerDetailPage_YourCoupon_EngineNo", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_YourCoupon_NickName {
            get {
                return ResourceManager.GetString("DealerDetailPage_YourCoupon_NickName", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_YourCoupon_UseThisCoupon {
            get {
                return ResourceManager.GetString("DealerDetailPage_YourCoupon_UseThisCoupon", resourceCulture);
            }
        }
        
        public static string DealerDetailPage_YourCoupon_ValidPeriod {
            get {
                return ResourceManager.GetString("DealerDetailPage_YourCoupon_ValidPeriod", resourceCulture);
            }
        }
        
        public static string OutOfAreaPage_YourChosenDealer {
            get {
                return ResourceManager.GetString("OutOfAreaPage_YourChosenDealer", resourceCulture);
            }
        }
        
        public static string OutOfAreaPage_AppCouldnotGetTheDealerLocation {
            get {
                return ResourceManager.GetString("OutOfAreaPage_AppCouldnotGetTheDealerLocation", resourceCulture);
            }
        }
        
        public static string OutOfAreaPage_CouldYouAskDealerStaffAndEnterDealerPasscode {
            get {
                return ResourceManager.GetString("OutOfAreaPage_CouldYouAskDealerStaffAndEnterDealerPasscode", resourceCulture);
            }
        }
        
        public static string UsingCouponPage_InputtedValueDoesNotMatch {
            get {
                return ResourceManager.GetString("UsingCouponPage_InputtedValueDoesNotMatch", resourceCulture);
            }
        }
        
        public static string OutOfAreaPage_Enter {
            get {
                return ResourceManager.GetString("OutOfAreaPage_Enter", resourceCulture);
            }
        }
        
        public static string OutOfAreaPage_Cancel {
            get {
                return ResourceManager.GetString("OutOfAreaPage_Cancel", resourceCulture);
            }
        }
        
        public static string OutOfAreaPage_EnterThePasscodes {
            get {
                return ResourceManager.GetString("OutOfAreaPage_EnterThePasscodes", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_Title {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_Title", resourceCulture);
            }
        }
        
        public static string ThankYouPage_Title {
            get {
                return ResourceManager.GetString("ThankYouPage_Title", resourceCulture);
            }
        }
        
        public static string UpdateVerifyCodeNGPage_Title {
            get {
                return ResourceManager.GetString("UpdateVerifyCodeNGPage_Title", resourceCulture);
            }
        }
        
        public static string VerificationSucceededPage_Title {
            get {
                return ResourceManager.GetString("VerificationSucceededPage_Title", resourceCulture);
            }
        }
        
        public static string VerificationErrorTypeOnePage_Title {
            get {
                return ResourceManager.GetString("VerificationErrorTypeOnePage_Title", resourceCulture);
            }
        }
        
        public static string VerificationErrorTypeTwoPage_Title {
            get {
                return ResourceManager.GetString("VerificationErrorTypeTwoPage_Title", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_InputInfor_VINCode {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_InputInfor_VINCode", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_InputInfor_PhoneNumber {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_InputInfor_PhoneNumber", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_InputInfor_GoNext {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_InputInfor_GoNext", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_Note_SMSWillBeSentToYourMobile {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_Note_SMSWillBeSentToYourMobile", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_Verification_SMSHasBeenSent {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_Verification_SMSHasBeenSent", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_Verification_SMSHasBeenSent {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_Verification_SMSHasBeenSent", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_Verification_InputTheVerificationCode {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_Verification_InputTheVerificationCode", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_Verification_Cancel {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_Verification_Cancel", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_Verification_OK {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_Verification_OK", resourceCulture);
            }
        }
        
        public static string UpdateVerifyCodeNGPage_Done_YouAlreadyRegisteredThisVehicle {
            get {
                return ResourceManager.GetString("UpdateVerifyCodeNGPage_Done_YouAlreadyRegisteredThisVehicle", resourceCulture);
            }
        }
        
        public static string UpdateVerifyCodeNGPage_Done_VINCode {
            get {
                return ResourceManager.GetString("UpdateVerifyCodeNGPage_Done_VINCode", resourceCulture);
            }
        }
        
        public static string UpdateVerifyCodeNGPage_Done_PleaseWaitForRegistrationMotorcycle {
            get {
                return ResourceManager.GetString("UpdateVerifyCodeNGPage_Done_PleaseWaitForRegistrationMotorcycle", resourceCulture);
            }
        }
        
        public static string UpdateVerifyCodeNGPage_Done_ContactToCallCenter {
            get {
                return ResourceManager.GetString("UpdateVerifyCodeNGPage_Done_ContactToCallCenter", resourceCulture);
            }
        }
        
        public static string UpdateVerifyCodeNGPage_Done_Back {
            get {
                return ResourceManager.GetString("UpdateVerifyCodeNGPage_Done_Back", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_ThanksForYourEvaluation {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_ThanksForYourEvaluation", resourceCulture);
            }
        }
        
        public static string MessagePage_RatingMaintenance_OK {
            get {
                return ResourceManager.GetString("MessagePage_RatingMaintenance_OK", resourceCulture);
            }
        }
        
        public static string DealerPage_ServiceContainer_Reset {
            get {
                return ResourceManager.GetString("DealerPage_ServiceContainer_Reset", resourceCulture);
            }
        }
        
        public static string DealerPage_ServiceContainer_ApplyFilter {
            get {
                return ResourceManager.GetString("DealerPage_ServiceContainer_ApplyFilter", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_Verification_InputTheVerificationCode {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_Verification_InputTheVerificationCode", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_Verification_OK {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_Verification_OK", resourceCulture);
            }
        }
        
        public static string MotorcycleRegistrationPage_Verification_Cancel {
            get {
                return ResourceManager.GetString("MotorcycleRegistrationPage_Verification_Cancel", resourceCulture);
            }
        }
        
        public static string WarrantyPage_CouponStatus_Used {
            get {
                return ResourceManager.GetString("WarrantyPage_CouponStatus_Used", resourceCulture);
            }
        }
        
        public static string WarrantyPage_CouponStatus_Expired {
            get {
                return ResourceManager.GetString("WarrantyPage_CouponStatus_Expired", resourceCulture);
            }
        }
        
        public static string WarrantyPage_CouponStatus_Applying {
            get {
                return ResourceManager.GetString("WarrantyPage_CouponStatus_Applying", resourceCulture);
            }
        }
        
        public static string WarrantyPage_CouponStatus_Next {
            get {
                return ResourceManager.GetString("WarrantyPage_CouponStatus_Next", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_Items {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_Items", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_Item {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_Item", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_Part {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_Part", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_Parts {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_Parts", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_ShowDetail {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_ShowDetail", resourceCulture);
            }
        }
        
        public static string ServiceDetailPage_ServiceDetail_CloseDetail {
            get {
                return ResourceManager.GetString("ServiceDetailPage_ServiceDetail_CloseDetail", resourceCulture);
            }
        }
        
        public static string BikeDetailPage_Title {
            get {
                return ResourceManager.GetString("BikeDetailPage_Title", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_MCInfor_VINCode {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_MCInfor_VINCode", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_MCInfor_ModelName {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_MCInfor_ModelName", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_OwnerInfor_OwnerProfile {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_OwnerInfor_OwnerProfile", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_OwnerInfor_Name {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_OwnerInfor_Name", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_OwnerInfor_Telephone {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_OwnerInfor_Telephone", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_OwnerInfor_Email {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_OwnerInfor_Email", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_RegistratrionCertificate_Front {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_RegistratrionCertificate_Front", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_RegistratrionCertificate_PleaseTakeAPhoto {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_RegistratrionCertificate_PleaseTakeAPhoto", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_RegistratrionCertificate_Back {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_RegistratrionCertificate_Back", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_RegistratrionCertificate_OfMotorbikeRegistratrionCertificate {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_RegistratrionCertificate_OfMotorbikeRegistratrionCertificate", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_RegistratrionCertificate_GoNext {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_RegistratrionCertificate_GoNext", resourceCulture);
            }
        }
        
        public static string PhotoRegistrationPage_Title {
            get {
                return ResourceManager.GetString("PhotoRegistrationPage_Title", resourceCulture);
            }
        }
        
        public static string ServicePolicyPage_Menu_EasyMode {
            get {
                return ResourceManager.GetString("ServicePolicyPage_Menu_EasyMode", resourceCulture);
            }
        }
        
        public static string ServicePolicyPage_Menu_LegalMode {
            get {
                return ResourceManager.GetString("ServicePolicyPage_Menu_LegalMode", resourceCulture);
            }
        }
        
        public static string SettingsPage_ConfirmLogoutDialog_Title {
            get {
                return ResourceManager.GetString("SettingsPage_ConfirmLogoutDialog_Title", resourceCulture);
            }
        }
        
        public static string SettingsPage_ConfirmLogoutDialog_Message {
            get {
                return ResourceManager.GetString("SettingsPage_ConfirmLogoutDialog_Message", resourceCulture);
            }
        }
        
        public static string SettingsPage_ConfirmLogoutDialog_OK {
            get {
                return ResourceManager.GetString("SettingsPage_ConfirmLogoutDialog_OK", resourceCulture);
            }
        }
        
        public static string SettingsPage_ConfirmLogoutDialog_Cancel {
            get {
                return ResourceManager.GetString("SettingsPage_ConfirmLogoutDialog_Cancel", resourceCulture);
            }
        }
        
        public static string PhotoCroppingPage_ErrorTitle_CropPhoto {
            get {
                return ResourceManager.GetString("PhotoCroppingPage_ErrorTitle_CropPhoto", resourceCulture);
            }
        }
        
        public static string PhotoCroppingPage_ErrorMessage_CropPhoto {
            get {
                return ResourceManager.GetString("PhotoCroppingPage_ErrorMessage_CropPhoto", resourceCulture);
            }
        }
        
        public static string SettingsPage_ConfirmSaveSettingDialog_Cancel {
            get {
                return ResourceManager.GetString("SettingsPage_ConfirmSaveSettingDialog_Cancel", resourceCulture);
            }
        }
        
        public static string SettingsPage_ConfirmSaveSettingDialog_Save {
            get {
                return ResourceManager.GetString("SettingsPage_ConfirmSaveSettingDialog_Save", resourceCulture);
            }
        }
        
        public static string SettingsPage_ConfirmSaveSettingDialog_Title {
            get {
                return ResourceManager.GetString("SettingsPage_ConfirmSaveSettingDialog_Title", resourceCulture);
            }
        }
    }
}
