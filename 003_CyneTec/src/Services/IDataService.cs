/*
 * Central data contract for the app's screens, through which dealers, motorcycles, messages,
 * coupons, ratings, bookings, rewards, referrals and account data are read and changed. It pairs
 * an Initialized flag with InitAsync(locale), and many getters take a forceUpdate flag that
 * defaults to false. Results come in three forms: plain models or collections, ApiResult wrappers,
 * and Mutations models returned by calls that change server state. Some members, such as
 * GetDealerById and GetReadMessages, give their result without a task. UpdateMasterTask and
 * LoadingDealerTask expose TaskCompletionSource objects that other code can await.
 */
using System.Collections.ObjectModel;
using CyneTec.Apis;
using CyneTec.Models;

namespace CyneTec.Services
{
    public interface IDataService
    {
        /// <summary>
        /// Read-only flag that sits alongside InitAsync, whose task yields a bool.
        /// </summary>
        bool Initialized { get; }
        Task<bool> InitAsync(string locale);
        Task<ObservableCollection<MessageModel>> GetGeneralMessagesAsync(bool forceUpdate = false);
        Task<List<FavoriteDealer>> GetFavoriteDealersAsync();
        /// <summary>
        /// Synchronous lookup of the same per-dealer favorite flag that SetFavoriteDealerAsync
        /// changes asynchronously.
        /// </summary>
        bool GetIsFavoritedDealer(string dealerId);
        Task SetFavoriteDealerAsync(string dealerId, bool isFavorited);
        DealerModel GetDealerById(string dealerId);
        MessageModel GetMessageById(string messageId);
        Task<GeneralMessageModel> GetGeneralMessageByIdAsync(string messageId);
        Task<Models.Mutations.FscLogApplyModel> FscLogApplyAsync(string vinCd, int levelNum, string dealerId, string serviceDate);
        Task<UsedCouponModel> GetFscLogAsync(string vin, int levelNum, string dealerId = null, string dealerName = null);
        /// <summary>
        /// Two overloads: given a dealerId, one dealer comes back wrapped in ApiResult; with no
        /// argument, the dealers come back as an observable collection.
        /// </summary>
        Task<ApiResult<DealerModel>> GetDealerAsync(string dealerId);
        Task<ObservableCollection<DealerModel>> GetDealerAsync();
        DealerBookmarkModel GetDealerBookmark();
        Task<ObservableCollection<LauncherModel>> GetLauncherAsync();
        /// <summary>
        /// Three optional switches: forceUpdate, a cancellation token and skipReminderSync, which
        /// default to false, no token and false.
        /// </summary>
        Task<IEnumerable<MotorcycleModel>> GetMotorcycleAsync(bool forceUpdate = false,
                                                           System.Threading.CancellationToken cancellationToken = default,
                                                           bool skipReminderSync = false);
        Task<MotorcycleModel> GetMotorcycleItemAsync(string vin, bool forceUpdate = false);
        Task<ObservableCollection<PromotionModel>> GetPromotionAsync();
        Task<ObservableCollection<ProvinceModel>> GetProvincesAsync();
        Task<InformationMessageModel> GetMessageAsync(bool forceUpdate = false, bool getFutureMessage = false);
        /// <summary>
        /// Read and record marks are kept per message id; each getter returns a list directly,
        /// while each setter returns a task.
        /// </summary>
        List<ReadMessage> GetReadMessages();
        Task SetReadMessageAsync(string messageId, bool isRead);
        List<RecordMessage> GetRecordMessages();
        Task SetRecordMessageAsync(string messageId, bool isRecord);

        /// <summary>
        /// Unlike the message pairs, the campaign getter is awaited but SetReadCampaign is
        /// synchronous.
        /// </summary>
        Task<ObservableCollection<ReadCampaign>> GetReadCampaignsAsync();
        void SetReadCampaign(string campaignId, bool isRead);
        Task SetRemindersAsync();
        Task<ServiceHistoryModel> GetServiceDetailAsync(string id);
        Task<ServiceRatingModel> GetServiceRatingAsync(string serviceHistoryId, string dealerId);
        Task<GigyaAccount> GetGigyaAsync();
        Task<Models.Mutations.MailInquiryModel> GetMailInquiryAsync();
        /// <summary>
        /// The code is identified by stamping style and serial number, and the result comes wrapped
        /// in ApiResult.
        /// </summary>
        Task<ApiResult<BarCodeResultModel>> GetBarCodeResultAsync(string stampingStyle, string serialNo);
        Task<bool> GetVehicleLimitAsync();
        Task<IEnumerable<Models.Dtos.OwnersUpdateModelDto>> GetListOwnersUpdateAsync(bool forceUpdate = false,
                                                                                   CancellationToken cancellationToken = default);
        /// <summary>
        /// Both read-service members are synchronous, unlike the read-message setter.
        /// </summary>
        List<ReadService> GetReadServices();
        void SetReadService(string serviceId, bool isRead);
        /// <summary>
        /// The nullable nextOffset has the same type as IApiResult.NextOffset, so a value read from
        /// one result can be passed in here; it defaults to null.
        /// </summary>
        Task<UserInfoModel> GetUserInfoAsync(int? nextOffset = null, bool forceUpdate = false);
        Task<ObservableCollection<CampaignModel>> GetCampaignListAsync(bool forceUpdate = false);
        Task<ObservableCollection<RewardModel>> GetRewardListAsync(bool forceUpdate = false);
        Task<ApiResult<RewardStatusModel>> GetRewardStatusListAsync(string benefitId);
        Task<ApiResult<ReferralCodeModel>> GetReferralAsync();
        /// <summary>
        /// The OCR calls come as a pair: SendVinOCRAsync takes image data, annotation data and a
        /// VIN string, while SendVinAsync takes an int requestId and a file name.
        /// </summary>
        Task<Models.OCR.VinOcrSendModel> SendVinOCRAsync(string imageData, string annotationData, string vinOCR);
        Task<Models.OCR.VinSendModel> SendVinAsync(int requestId, string fileName);
        Task<ApiResult<GeneralCheckModel>> GeneralCheckAsync(string checkType, string parameters = null);
        Task<ObservableCollection<SalesRatingDetailModel>> GetSalesRatingDetailAsync(string dealerId);
        Task<ServiceBookingCalendarModel> GetServiceBookingCalendarAsync(string dealerId, string startDate, string endDate);
        Task<ServiceBookingModel> GetServiceBookingByIdAsync(string requestId);
        /// <summary>
        /// Registration is split by signature into an apply call, taking phone numbers and a VIN,
        /// and a verify call, taking an int requestId and a verification code.
        /// </summary>
        Task<Models.Mutations.MotorcycleApplyModel> ApplyMotorcycleAsync(string tel, string vinCd, string gigyaTelNo);
        Task<Models.Mutations.MotorcycleVerifyModel> VerifyMotorcycleAsync(int requestId, string verifyCd);
        Task<Models.Mutations.MotorcycleDeleteModel> DeleteMotorcycleAsync(string vinCd);
        Task<Models.Mutations.WarrantyApplyModel> ApplyWarrantyAsync(string requestNo, string gigyaName, string gigyaTelNo, string tel, string vinCd, string mailAddress, string applyType, string imageUrl);
        /// <summary>
        /// Unlike VerifyMotorcycleAsync, this takes the request id as a string.
        /// </summary>
        Task<Models.Mutations.WarrantyVerifyModel> VerifyWarrantyAsync(string requestId, string verifyCd);
        Task<Models.Mutations.PushApplyModel> ApplyPushAsync(string deviceId, string authToken);
        Task<Models.Mutations.PushDeleteModel> DeletePushAsync(string deviceId);
        Task<ObservableCollection<DealerRatingDetailModel>> GetDealerRatingDetailAsync(string dealerId);
        Task<Models.Mutations.ServiceRatingApplyModel> ApplyServiceRatingAsync(Models.Mutations.ServiceRatingApplyInput rating);
        Task<Models.Mutations.AppRatingApplyModel> ApplyAppRatingAsync(Models.Mutations.AppRatingApplyInput rating);
        Task<AppRatingModel> GetAppRatingAsync();
        Task<Models.Mutations.EncryptImageModel> EncryptImageAsync(string imagePath, string requestNo);
        Task<Models.Mutations.HelpfulModel> ApplyHelpfulRatingAsync(string serviceHistoryId, bool isAgree);
        Task<Models.Mutations.ReferralApplyModel> ApplyReferralAsync(string invitationCode, string personName);
        Task<Models.Mutations.SalesRatingApplyModel> ApplySalesRatingAsync(Models.Mutations.SalesRatingApplyInput rating);
        Task<Apis.ApiResult<SalesRatingModel>> GetSalesRatingAsync(string historyId);
        Task<Apis.ApiResult<Models.Mutations.NotificationAreaApplyModel>> ApplyNotificationAreaAsync(Models.Mutations.NotificationAreaApplyInput inputArea);
        Task<NotificationAreaModel> GetNotificationAreaAsync();
        Task<Models.Mutations.EventCheckInApplyModel> ApplyEventCheckInAsync(string eventCd);
        Task<Models.Mutations.MessageCheckModel> CheckMessageAsync(string type, string messageId);
        /// <summary>
        /// Takes an int requestId like VerifyMotorcycleAsync, plus a type, a phone number and a
        /// language.
        /// </summary>
        Task<Models.Mutations.VerificationCodeResendModel> ResendVerificationCodeAsync(int requestId, string type, string telNo, string lang);
        Task<Models.Mutations.SalesHelpfulApplyModel> ApplyHelpfulSalesRatingAsync(string salesHistoryId, bool isAgree);
        Task<Models.Mutations.ReferralCodeGenerateModel> GenerateReferralCodeAsync();
        /// <summary>
        /// Both mail calls yield a bool; the recipients are string arrays, cc and bcc default to
        /// null, and attachments are given as file paths.
        /// </summary>
        Task<bool> SendMailAsync(string subject, string body, string fromAddress, string[] toAddress, string[] ccAddress = null, string[] bccAddress = null);
        Task<bool> SendAttachmentMailAsync(string subject, string body, string fromAddress, string[] toAddress, string[] attachmentPaths = null, string[] ccAddress = null, string[] bccAddress = null);
        Task UpdateMasterAsync();
        /// <summary>
        /// Callers await UpdateMasterTask.Task until whoever holds the source completes it; a
        /// TaskCompletionSource can be completed only once.
        /// </summary>
        TaskCompletionSource<bool> UpdateMasterTask { get; }
        Task<List<NotificationMessage>> GetNotificationMessagesAsync();
        Task RemoveAllNotificationMessagesAsync();
        Task<ObservableCollection<LicenseModel>> GetLicensesAsync();
        void SetLastestMessageId();
        Task ExecuteBrowserAsync(string valueObject, string type);
        Task<ViewModels.FAQ> GetFAQAsync(bool isQuiclAssistPage = false);
        /// <summary>
        /// Pending API queue: ShouldRequestPendingApi is a synchronous check,
        /// RequestPendingApiAsync can be cancelled, and entries are added as PendingApiModel and
        /// removed by string id.
        /// </summary>
        Task RequestPendingApiAsync(System.Threading.CancellationToken cancellationToken = default);
        bool ShouldRequestPendingApi();
        Task AddPendingApiAsync(PendingApiModel apiModel);
        Task RemovePendingApiAsync(string id);
        /// <summary>
        /// Looks up a pending entry by the type parameter T and a string key.
        /// </summary>
        PendingApiModel GetPendingApi<T>(string pendingKey);
        Task<ObservableCollection<ServiceBookingListModel>> GetServiceBookingListAsync(bool forceUpdate = false);
        Task<Models.Mutations.ServiceBookingApplyModel> ApplyServiceBookingAsync(string requestId, string dealerCd, string vinHin, string modelNameOther, string customerName, string customerTelNo, string reservationDatetime, string reservationStatus, string methodType, string serviceContents, string comment);
        /// <summary>
        /// Follows the same TaskCompletionSource pattern as UpdateMasterTask, for dealer loading.
        /// </summary>
        TaskCompletionSource<bool> LoadingDealerTask { get; }
    }
}
