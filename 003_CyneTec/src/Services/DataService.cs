/*
 * Serves the app's data to view models, mostly by forwarding to the static AppSyncClient. List
 * endpoints go through GetTableAsync, which uses the memory cache when it holds the table and
 * otherwise fetches and writes to Realm, so the table can be read back offline. Calls that change
 * a table go through ChangeTableAsync so the next read fetches again. Local flags such as read,
 * recorded and favourite are Realm rows keyed by id that either exist or not. Failed mutations
 * queued as PendingApiModel rows are resent by RequestPendingApiAsync, with at most one run at a
 * time.
 */
using System.Collections.ObjectModel;
using System.Net.Http.Json;
using AutoMapper;
using Newtonsoft.Json;
using CyneTec.Apis;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Dtos;
using CyneTec.Models.Mutations;
using CyneTec.Models.OCR;
using CyneTec.ViewModels;
using Environment = CyneTec.Apis.Environment;

namespace CyneTec.Services;

/// <summary>
/// The app's data: API calls through <see cref="AppSyncClient"/>, API tables cached in the local database (served
/// from it while offline), local flags (read, recorded, favourite), the queue of failed calls to resend, and mail.
/// </summary>
public class DataService : BaseDataService, IDataService
{
    /// <summary>
    /// One static client is shared by every instance and reused for every mail sent.
    /// </summary>
    private static readonly HttpClient MailClient = new();

    private readonly IRealmService _realmService;
    private readonly IMapper _mapper;
    /// <summary>
    /// Maps each master table name to its last update time from the S3 file. It lives in memory
    /// only, so the first UpdateMasterAsync after the app starts treats every listed table as
    /// changed.
    /// </summary>
    private readonly Dictionary<string, string> _masterUpdateTimes = new();
    /// <summary>
    /// Set to 1 while RequestPendingApiAsync runs and 0 otherwise. It is an int so Interlocked can
    /// swap it atomically.
    /// </summary>
    private int _requestingPendingApi;
    private string _lastestMessageId;

    public DataService(IRealmService realmService, IMapper mapper)
    {
        _realmService = realmService;
        _mapper = mapper;
    }

    public bool Initialized { get; private set; }

    /// <summary>
    /// UpdateMasterAsync completes this with true on success and false on failure. TrySetResult
    /// ignores a task that is already completed, so only the first run decides the result.
    /// </summary>
    public TaskCompletionSource<bool> UpdateMasterTask { get; } = new();

    /// <summary>
    /// The first GetDealerAsync completes this whether it succeeds or throws, so waiters are
    /// released either way.
    /// </summary>
    public TaskCompletionSource<bool> LoadingDealerTask { get; } = new();

    public override async Task<bool> InitAsync(string locale)
    {
        // Base initialization runs first. Its IsVietnam and the locale are then copied into the
        // static client and database settings, which later calls read.
        await base.InitAsync(locale);
        AppSyncClient.IsVietnam = IsVietnam;
        RealmService.CurrentLocale = locale;
        Initialized = true;
        return true;
    }

    /// <summary>
    /// An API table: from memory while fresh, else fetched and written to the database; when the network fails,
    /// what the database holds (the failure stands if it holds nothing).
    /// </summary>
    private async Task<ObservableCollection<T>> GetTableAsync<T>(bool forceUpdate, Func<Task<ObservableCollection<T>>> fetch,
        CancellationToken cancellationToken = default) where T : RealmObject
    {
        // The type name keys both the memory cache and the Realm table. ChangeTableAsync removes
        // the same key through nameof(...): MotorcycleModel, for example, is "MotorcycleModel".
        var name = typeof(T).Name;
        if (!forceUpdate && MemoryCacheManager.Instance.GetItem<T>(name) is { } cached)
            return cached;
        try
        {
            // A null fetch result is stored and returned as an empty collection, so callers never
            // get null.
            var data = await fetch() ?? new ObservableCollection<T>();
            await _realmService.UpdateRealmTableAsync(data, name, cancellationToken: cancellationToken);
            return data;
        }
        catch (NoInternetException)
        {
            // Only NoInternetException falls back to Realm; any other failure propagates. When the
            // stored table is empty the offline error is rethrown, so callers see it rather than
            // an empty list.
            var stored = _realmService.GetAll<T>();
            if (stored.Count == 0)
                throw;
            return new ObservableCollection<T>(stored);
        }
    }

    /// <summary>The call that changes an API table: the next read of the table fetches it.</summary>
    private static async Task<T> ChangeTableAsync<T>(Task<T> call, string table)
    {
        try
        {
            return await call;
        }
        finally
        {
            // In a finally, so the cache entry is dropped whether the call succeeds or throws.
            MemoryCacheManager.Instance.RemoveItem(table);
        }
    }

    /// <summary>
    /// A flag is a row keyed by id. Setting it adds the row that create builds; clearing it deletes
    /// the row if one exists. Clearing a flag that is not set does nothing.
    /// </summary>
    private Task SetFlagAsync<T>(string id, bool isSet, Func<T> create) where T : RealmObject =>
        isSet ? _realmService.AddAsync(create())
            : _realmService.GetById<T>(id) is { } stored ? _realmService.DeleteAsync(stored) : Task.CompletedTask;

    /// <summary>
    /// The same rule as SetFlagAsync, using the synchronous Realm calls.
    /// </summary>
    private void SetFlag<T>(string id, bool isSet, Func<T> create) where T : RealmObject
    {
        if (isSet)
            _realmService.Add(create());
        else if (_realmService.GetById<T>(id) is { } stored)
            _realmService.Delete(stored);
    }

    #region Dealers

    public async Task<ObservableCollection<DealerModel>> GetDealerAsync()
    {
        try
        {
            var dealers = await GetTableAsync(false, () => AppSyncClient.GetDealerListAsync(null, null));
            // Each dealer's distance is from the device's last fix, nearest first; each carries its stored favourite flag.
            var location = await DeviceLocation.GetDeviceLocationAsync();
            foreach (var dealer in dealers)
                (dealer.DeviceLocation, dealer.IsFavorite) = (location, GetIsFavoritedDealer(dealer.Id));
            // Sorting builds a new collection; the fetched or cached table keeps its own order.
            return new ObservableCollection<DealerModel>(dealers.OrderBy(d => d.Distance));
        }
        finally
        {
            // In a finally, so a failed first load still releases anyone waiting on
            // LoadingDealerTask.
            LoadingDealerTask.TrySetResult(true);
        }
    }

    public Task<ApiResult<DealerModel>> GetDealerAsync(string dealerId) => AppSyncClient.GetDealerAsync(dealerId);

    public DealerModel GetDealerById(string dealerId) => _realmService.GetById<DealerModel>(dealerId);

    public Task<List<FavoriteDealer>> GetFavoriteDealersAsync() => Task.FromResult(_realmService.GetAll<FavoriteDealer>());

    /// <summary>
    /// A dealer is a favourite exactly when a FavoriteDealer row with its id is stored.
    /// </summary>
    public bool GetIsFavoritedDealer(string dealerId) => _realmService.GetById<FavoriteDealer>(dealerId) != null;

    public Task SetFavoriteDealerAsync(string dealerId, bool isFavorited) =>
        SetFlagAsync(dealerId, isFavorited, () => new FavoriteDealer { DealerId = dealerId });

    public DealerBookmarkModel GetDealerBookmark() =>
        new() { Dealers = new ObservableCollection<FavoriteDealer>(_realmService.GetAll<FavoriteDealer>()) };

    public Task<ObservableCollection<DealerRatingDetailModel>> GetDealerRatingDetailAsync(string dealerId) =>
        AppSyncClient.GetDealerRatingDetailAsync(dealerId);

    public Task<ObservableCollection<SalesRatingDetailModel>> GetSalesRatingDetailAsync(string dealerId) =>
        AppSyncClient.GetSalesRatingDetailAsync(dealerId);

    public Task<HelpfulModel> ApplyHelpfulRatingAsync(string serviceHistoryId, bool isAgree) =>
        AppSyncClient.ApplyHelpfulRatingAsync(serviceHistoryId, isAgree);

    public Task<SalesHelpfulApplyModel> ApplyHelpfulSalesRatingAsync(string salesHistoryId, bool isAgree) =>
        AppSyncClient.ApplyHelpfulSalesRatingAsync(salesHistoryId, isAgree);

    #endregion

    #region Motorcycles

    public async Task<IEnumerable<MotorcycleModel>> GetMotorcycleAsync(bool forceUpdate = false,
        CancellationToken cancellationToken = default, bool skipReminderSync = false)
    {
        // forceUpdate skips the memory cache. Reminders are rescheduled after each read unless
        // skipReminderSync is set.
        var motorcycles = await GetTableAsync(forceUpdate, () => AppSyncClient.GetMotorcycleListAsync(cancellationToken), cancellationToken);
        if (!skipReminderSync)
            await SetRemindersAsync();
        return motorcycles;
    }

    /// <summary>
    /// Returns null when no motorcycle has that VIN. Because it goes through GetMotorcycleAsync,
    /// reminders are rescheduled as well.
    /// </summary>
    public async Task<MotorcycleModel> GetMotorcycleItemAsync(string vin, bool forceUpdate = false) =>
        (await GetMotorcycleAsync(forceUpdate)).FirstOrDefault(m => m.Vin == vin);

    public async Task<IEnumerable<OwnersUpdateModelDto>> GetListOwnersUpdateAsync(bool forceUpdate = false,
        CancellationToken cancellationToken = default)
    {
        var owners = await GetTableAsync(forceUpdate, () => AppSyncClient.GetOwnersUpdateListAsync(cancellationToken), cancellationToken);
        // The table is cached as API models and mapped to DTOs afresh on every read.
        return owners.Select(o => _mapper.Map<OwnersUpdateModelDto>(o)).ToList();
    }

    /// <summary>
    /// Applying, verifying and deleting a motorcycle all drop the motorcycle table, so the next
    /// GetMotorcycleAsync fetches it from the API.
    /// </summary>
    public Task<MotorcycleApplyModel> ApplyMotorcycleAsync(string tel, string vinCd, string gigyaTelNo) =>
        ChangeTableAsync(AppSyncClient.ApplyMotorcycleAsync(tel, vinCd, gigyaTelNo), nameof(MotorcycleModel));

    public Task<MotorcycleVerifyModel> VerifyMotorcycleAsync(int requestId, string verifyCd) =>
        ChangeTableAsync(AppSyncClient.VerifyMotorcycleAsync(requestId, verifyCd), nameof(MotorcycleModel));

    public Task<VerificationCodeResendModel> ResendVerificationCodeAsync(int requestId, string type, string telNo, string lang) =>
        AppSyncClient.ResendVerificationCodeAsync(requestId, type, telNo, lang);

    public Task<MotorcycleDeleteModel> DeleteMotorcycleAsync(string vinCd) =>
        ChangeTableAsync(AppSyncClient.DeleteMotorcycleAsync(vinCd), nameof(MotorcycleModel));

    public async Task<bool> GetVehicleLimitAsync() =>
        (await AppSyncClient.GetVehicleLimitAsync(await Environment.GetDeviceIdAsync())).Data.CheckResult;

    public Task<ApiResult<BarCodeResultModel>> GetBarCodeResultAsync(string stampingStyle, string serialNo) =>
        AppSyncClient.GetBarCodeResultAsync(stampingStyle, serialNo);

    public Task<VinOcrSendModel> SendVinOCRAsync(string imageData, string annotationData, string vinOCR) =>
        AppSyncClient.SendVinOcrAsync(imageData, annotationData, vinOCR);

    public Task<VinSendModel> SendVinAsync(int requestId, string fileName) => AppSyncClient.SendVinAsync(requestId, fileName);

    public Task<ApiResult<GeneralCheckModel>> GeneralCheckAsync(string checkType, string parameters = null) =>
        AppSyncClient.GeneralCheckAsync(checkType, parameters);

    public Task<EncryptImageModel> EncryptImageAsync(string imagePath, string requestNo) =>
        AppSyncClient.EncryptImageAsync(imagePath, requestNo);

    public Task<WarrantyApplyModel> ApplyWarrantyAsync(string requestNo, string gigyaName, string gigyaTelNo, string tel,
        string vinCd, string mailAddress, string applyType, string imageUrl) =>
        AppSyncClient.ApplyWarrantyAsync(requestNo, gigyaName, gigyaTelNo, tel, vinCd, mailAddress, applyType, imageUrl);

    public Task<WarrantyVerifyModel> VerifyWarrantyAsync(string requestId, string verifyCd) =>
        AppSyncClient.VerifyWarrantyAsync(requestId, verifyCd);

    /// <summary>
    /// Schedules a local notification for each reminder message (free service, maintenance) still to come, at its
    /// notification time.
    /// </summary>
    public Task SetRemindersAsync()
    {
        var notifications = ServiceHelper.GetService<ILocalNotificationService>();
        // Reads the messages stored in Realm, so reminders reflect the last message fetch.
        // Reminders whose time has already passed are not scheduled.
        var reminders = _realmService.GetAll<MessageModel>()
            .Where(m => m.Type is "ReminderFreeService" or "ReminderMaintenance" && m.EffectiveMessageDateTime > DateTime.Now);
        foreach (var message in reminders)
        {
            // Only the two reminder types pass the filter, so any message that is not a free
            // service reminder is maintenance.
            var kind = message.Type == "ReminderFreeService" ? "FSC" : "SVC";
            // The notification id is the first four bytes of the SHA-256 of the message id, read
            // as an int with the sign bit cleared. The same message therefore gets the same
            // non-negative id in every run. For example, bytes that read as -5 become 2147483643.
            var notification = new NotificationModel(I18nHelper.Get($"ServicePage_Reminder_Title_{kind}"),
                I18nHelper.Get($"ServicePage_Reminder_Content_{kind}"), message.MessageId,
                BitConverter.ToInt32(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(message.MessageId))) & int.MaxValue);
            // Cancelling first means rescheduling a message replaces its notification instead of
            // adding a second one.
            notifications.CancelNotification(notification.NotificationId.ToString());
            notifications.CreateNotification(message.EffectiveMessageDateTime, notification);
        }
        // All the work above is synchronous, so the returned task is already complete.
        return Task.CompletedTask;
    }

    #endregion

    #region Services and coupons

    public Task<ServiceHistoryModel> GetServiceDetailAsync(string id) => AppSyncClient.GetServiceDetailAsync(id);

    public Task<ServiceRatingModel> GetServiceRatingAsync(string serviceHistoryId, string dealerId) =>
        AppSyncClient.GetServiceRatingAsync(serviceHistoryId, dealerId);

    public Task<ServiceRatingApplyModel> ApplyServiceRatingAsync(ServiceRatingApplyInput rating) =>
        AppSyncClient.ApplyServiceRatingAsync(rating);

    public Task<ApiResult<SalesRatingModel>> GetSalesRatingAsync(string historyId) => AppSyncClient.GetSalesRatingAsync(historyId);

    public Task<SalesRatingApplyModel> ApplySalesRatingAsync(SalesRatingApplyInput rating) => AppSyncClient.ApplySalesRatingAsync(rating);

    public Task<FscLogApplyModel> FscLogApplyAsync(string vinCd, int levelNum, string dealerId, string serviceDate) =>
        AppSyncClient.FscLogApplyAsync(vinCd, levelNum, dealerId, serviceDate);

    /// <summary>The coupon's use; the dealer given by the caller stands where the log names none.</summary>
    public async Task<UsedCouponModel> GetFscLogAsync(string vin, int levelNum, string dealerId = null, string dealerName = null)
    {
        // The caller's dealer id and name fill in only where the log's own fields are null.
        var log = (await AppSyncClient.FscLogGetAsync(vin, levelNum)).Data;
        log.DealerId ??= dealerId;
        log.DealerName ??= dealerName;
        return log;
    }

    public List<ReadService> GetReadServices() => _realmService.GetAll<ReadService>();

    public void SetReadService(string serviceId, bool isRead) =>
        SetFlag(serviceId, isRead, () => new ReadService { ServiceId = serviceId });

    public Task<ObservableCollection<ServiceBookingListModel>> GetServiceBookingListAsync(bool forceUpdate = false) =>
        GetTableAsync(forceUpdate, AppSyncClient.GetServiceBookingListAsync);

    public Task<ServiceBookingModel> GetServiceBookingByIdAsync(string requestId) => AppSyncClient.GetServiceBookingByIdAsync(requestId);

    public Task<ServiceBookingCalendarModel> GetServiceBookingCalendarAsync(string dealerId, string startDate, string endDate) =>
        AppSyncClient.GetServiceBookingCalendarAsync(dealerId, startDate, endDate);

    /// <summary>
    /// Applying a booking drops the booking list table, so the next GetServiceBookingListAsync
    /// fetches it.
    /// </summary>
    public Task<ServiceBookingApplyModel> ApplyServiceBookingAsync(string requestId, string dealerCd, string vinHin,
        string modelNameOther, string customerName, string customerTelNo, string reservationDatetime, string reservationStatus,
        string methodType, string serviceContents, string comment) =>
        ChangeTableAsync(AppSyncClient.ApplyServiceBookingAsync(requestId, dealerCd, vinHin, modelNameOther, customerName, customerTelNo,
            reservationDatetime, reservationStatus, methodType, serviceContents, comment), nameof(ServiceBookingListModel));

    #endregion

    #region Messages

    /// <summary>The messages, newest first; future ones only when asked for; with the count of unread ones.</summary>
    public async Task<InformationMessageModel> GetMessageAsync(bool forceUpdate = false, bool getFutureMessage = false)
    {
        var messages = await GetTableAsync(forceUpdate, AppSyncClient.GetMessageListAsync);
        // Messages dated after now are left out unless getFutureMessage is set; the rest are
        // sorted newest first.
        var valid = messages.Where(m => getFutureMessage || m.MessageDatetime <= DateTimeOffset.Now)
            .OrderByDescending(m => m.MessageDatetime).ToList();
        // The read ids go into a set so each message costs one lookup. The unread count covers
        // only the messages kept above: for example, 5 kept with 2 read gives 3.
        var read = _realmService.GetAll<ReadMessage>().Select(r => r.MessageId).ToHashSet();
        return new InformationMessageModel(valid, valid.Count(m => !read.Contains(m.MessageId)));
    }

    /// <summary>
    /// Future messages are never included here, because getFutureMessage stays false.
    /// </summary>
    public async Task<ObservableCollection<MessageModel>> GetGeneralMessagesAsync(bool forceUpdate = false) =>
        (await GetMessageAsync(forceUpdate)).Messages;

    /// <summary>
    /// Reads a separate cached table of GeneralMessageModel rows and returns null when no row has
    /// that id.
    /// </summary>
    public async Task<GeneralMessageModel> GetGeneralMessageByIdAsync(string messageId) =>
        (await GetTableAsync(false, AppSyncClient.GetGeneralMessageAsync)).FirstOrDefault(m => m.MessageId == messageId);

    public MessageModel GetMessageById(string messageId) => _realmService.GetById<MessageModel>(messageId);

    public List<ReadMessage> GetReadMessages() => _realmService.GetAll<ReadMessage>();

    public Task SetReadMessageAsync(string messageId, bool isRead) =>
        SetFlagAsync(messageId, isRead, () => new ReadMessage { MessageId = messageId });

    public List<RecordMessage> GetRecordMessages() => _realmService.GetAll<RecordMessage>();

    public Task SetRecordMessageAsync(string messageId, bool isRecord) =>
        SetFlagAsync(messageId, isRecord, () => new RecordMessage { MessageId = messageId });

    /// <summary>Confirms the message; a call that fails on the network is queued and resent later.</summary>
    public Task<MessageCheckModel> CheckMessageAsync(string type, string messageId) => AppSyncClient.StartVerifyMessage(type, messageId);

    /// <summary>
    /// Stores the id of the newest stored message, or null when Realm holds none.
    /// </summary>
    public void SetLastestMessageId() =>
        _lastestMessageId = _realmService.GetAll<MessageModel>().OrderByDescending(m => m.MessageDatetime).FirstOrDefault()?.MessageId;

    public Task<List<NotificationMessage>> GetNotificationMessagesAsync() => Task.FromResult(_realmService.GetAll<NotificationMessage>());

    public Task RemoveAllNotificationMessagesAsync() => _realmService.DeleteAllAsync<NotificationMessage>();

    #endregion

    #region Owner, points and campaigns

    public Task<GigyaAccount> GetGigyaAsync() => ServiceHelper.GetService<IGigyaService>().GetAccountInfoAsync();

    /// <summary>A page of the owner's points history; the first page is an API table of one row.</summary>
    public async Task<UserInfoModel> GetUserInfoAsync(int? nextOffset = null, bool forceUpdate = false)
    {
        // The local function captures nextOffset. It copies the result's NextOffset onto the model
        // so the caller can ask for the following page.
        async Task<ObservableCollection<UserInfoModel>> Fetch()
        {
            var result = await AppSyncClient.GetUserInfoAsync(nextOffset);
            result.Data.NextOffset = result.NextOffset;
            return new ObservableCollection<UserInfoModel> { result.Data };
        }
        // Only the first page, where nextOffset is null, goes through the cache and Realm. Later
        // pages are fetched on every call, so forceUpdate matters only for the first page.
        return (nextOffset == null ? await GetTableAsync(forceUpdate, Fetch) : await Fetch()).FirstOrDefault();
    }

    public async Task<ObservableCollection<CampaignModel>> GetCampaignListAsync(bool forceUpdate = false) =>
        await GetTableAsync(forceUpdate, async () => (await AppSyncClient.GetCampaignListAsync()).Data);

    public Task<ObservableCollection<ReadCampaign>> GetReadCampaignsAsync() =>
        Task.FromResult(new ObservableCollection<ReadCampaign>(_realmService.GetAll<ReadCampaign>()));

    public void SetReadCampaign(string campaignId, bool isRead) =>
        SetFlag(campaignId, isRead, () => new ReadCampaign { CampaignId = campaignId });

    public Task<EventCheckInApplyModel> ApplyEventCheckInAsync(string eventCd) => AppSyncClient.ApplyEventCheckInAsync(eventCd);

    public async Task<ObservableCollection<RewardModel>> GetRewardListAsync(bool forceUpdate = false) =>
        await GetTableAsync(forceUpdate, async () => (await AppSyncClient.GetRewardListAsync()).Data);

    public Task<ApiResult<RewardStatusModel>> GetRewardStatusListAsync(string benefitId) => AppSyncClient.GetRewardStatusListAsync(benefitId);

    public Task<ApiResult<ReferralCodeModel>> GetReferralAsync() => AppSyncClient.GetReferralAsync();

    public Task<ReferralCodeGenerateModel> GenerateReferralCodeAsync() => AppSyncClient.GenerateReferralCodeAsync();

    public Task<ReferralApplyModel> ApplyReferralAsync(string invitationCode, string personName) =>
        AppSyncClient.ApplyReferralAsync(invitationCode, personName);

    public Task<AppRatingModel> GetAppRatingAsync() => AppSyncClient.GetAppRatingAsync();

    public Task<AppRatingApplyModel> ApplyAppRatingAsync(AppRatingApplyInput rating) => AppSyncClient.ApplyAppRatingAsync(rating);

    public Task<ObservableCollection<PromotionModel>> GetPromotionAsync() => GetTableAsync(false, AppSyncClient.GetPromotionListAsync);

    public Task<ObservableCollection<LauncherModel>> GetLauncherAsync() => GetTableAsync(false, AppSyncClient.GetLauncherListAsync);

    public Task<ObservableCollection<ProvinceModel>> GetProvincesAsync() => GetTableAsync(false, AppSyncClient.GetAdressesAsync);

    public Task<NotificationAreaModel> GetNotificationAreaAsync() => AppSyncClient.GetNotificationAreaAsync();

    public Task<ApiResult<NotificationAreaApplyModel>> ApplyNotificationAreaAsync(NotificationAreaApplyInput inputArea) =>
        AppSyncClient.ApplyNotificationAreaAsync(inputArea);

    public Task<PushApplyModel> ApplyPushAsync(string deviceId, string authToken) => AppSyncClient.ApplyPushAsync(deviceId, authToken);

    public Task<PushDeleteModel> DeletePushAsync(string deviceId) => AppSyncClient.DeletePushAsync(deviceId);

    #endregion

    #region Master data, help and contact

    /// <summary>Reloads the master tables whose update time on S3 has changed since the last look.</summary>
    public async Task UpdateMasterAsync()
    {
        try
        {
            // The S3 file maps master table names to their update times.
            var times = JsonConvert.DeserializeObject<Dictionary<string, string>>(await S3Helper.GetTextAsync(Environment.MasterS3Request));
            foreach (var (table, time) in times)
            {
                // An unchanged time is skipped; a name not seen before counts as changed.
                if (_masterUpdateTimes.TryGetValue(table, out var known) && known == time)
                    continue;
                // Only dealer and province are refetched, with the memory cache bypassed. Other
                // names are only recorded.
                if (table == "dealer")
                    await GetTableAsync(true, () => AppSyncClient.GetDealerListAsync(null, null));
                else if (table == "province")
                    await GetTableAsync(true, AppSyncClient.GetAdressesAsync);
                // The time is recorded only after the reload succeeds. A throwing reload jumps to
                // the catch, so that table counts as changed on the next run.
                _masterUpdateTimes[table] = time;
            }
            UpdateMasterTask.TrySetResult(true);
        }
        catch (Exception ex)
        {
            // Any failure, whether S3, JSON or a reload, is reported and ends the run with a false
            // result.
            ErrorHelper.CloudTrack(ex, nameof(UpdateMasterAsync));
            UpdateMasterTask.TrySetResult(false);
        }
    }

    /// <summary>
    /// Takes the second '/'-separated segment of the master file's key: a key "a/b/c.json" gives
    /// "b".
    /// </summary>
    private static string MarketFolder => Environment.MasterS3Request.Key.Split('/')[1];

    public async Task<FAQ> GetFAQAsync(bool isQuiclAssistPage = false)
    {
        // FAQ and quick assist files live in the master bucket under the market's own folder.
        var request = new Amazon.S3.Model.GetObjectRequest
        {
            BucketName = Environment.MasterS3Request.BucketName,
            Key = $"param/{MarketFolder}/{(isQuiclAssistPage ? "quick_assist.json" : "faq.json")}",
        };
        return JsonConvert.DeserializeObject<FAQ>(await S3Helper.GetTextAsync(request));
    }

    public async Task<ObservableCollection<LicenseModel>> GetLicensesAsync()
    {
        // The license file is shared by all markets and sits outside the market folders.
        var request = new Amazon.S3.Model.GetObjectRequest { BucketName = Environment.MasterS3Request.BucketName, Key = "param/licenses.json" };
        return JsonConvert.DeserializeObject<ObservableCollection<LicenseModel>>(await S3Helper.GetTextAsync(request));
    }

    /// <summary>Opens a contact channel of the help pages: a call, a message, a mail or a web page.</summary>
    public Task ExecuteBrowserAsync(string valueObject, string type)
    {
        // The type is matched case-insensitively. A null or unknown type opens valueObject as
        // given; for example, ("0123", "Phone") opens "tel:0123".
        var uri = type?.ToLowerInvariant() switch
        {
            "phone" or "hotline" => $"tel:{valueObject}",
            "sms" => $"sms:{valueObject}",
            "email" => $"mailto:{valueObject}",
            _ => valueObject,
        };
        return ServiceHelper.GetService<IBrowserService>().OpenAsync(uri, type);
    }

    public Task<MailInquiryModel> GetMailInquiryAsync() => AppSyncClient.GetMailInquiryAsync();

    public Task<bool> SendMailAsync(string subject, string body, string fromAddress, string[] toAddress,
        string[] ccAddress = null, string[] bccAddress = null) =>
        SendAttachmentMailAsync(subject, body, fromAddress, toAddress, null, ccAddress, bccAddress);

    /// <summary>Sends through the mail API; false when it could not be sent.</summary>
    public async Task<bool> SendAttachmentMailAsync(string subject, string body, string fromAddress, string[] toAddress,
        string[] attachmentPaths = null, string[] ccAddress = null, string[] bccAddress = null)
    {
        try
        {
            var attachments = new List<object>();
            // A null path list means no attachments. Each file is read whole and sent
            // base64-encoded inside the JSON body, and null cc or bcc lists are sent as empty
            // arrays.
            foreach (var path in attachmentPaths ?? [])
                attachments.Add(new { name = Path.GetFileName(path), content = Convert.ToBase64String(await File.ReadAllBytesAsync(path)) });
            using var request = new HttpRequestMessage(HttpMethod.Post, Environment.MailEndpoint)
            {
                Content = JsonContent.Create(new
                {
                    subject, body, from = fromAddress, to = toAddress, cc = ccAddress ?? [], bcc = bccAddress ?? [], attachments
                }),
            };
            // The mail endpoint is called with the API gateway key in the x-api-key header.
            request.Headers.Add("x-api-key", Environment.CognitoAuthApiGatewayEndpointApiKey);
            using var response = await MailClient.SendAsync(request);
            // A non-success status returns false without throwing. Any exception, such as a file
            // read or network failure, is reported and also returns false.
            return response.IsSuccessStatusCode;
        }
        catch (Exception ex)
        {
            ErrorHelper.CloudTrack(ex, nameof(SendAttachmentMailAsync));
            return false;
        }
    }

    #endregion

    #region Pending API queue

    public Task AddPendingApiAsync(PendingApiModel apiModel) => _realmService.AddAsync(apiModel);

    /// <summary>
    /// Removing an id that is not queued does nothing.
    /// </summary>
    public Task RemovePendingApiAsync(string id) =>
        _realmService.GetById<PendingApiModel>(id) is { } stored ? _realmService.DeleteAsync(stored) : Task.CompletedTask;

    /// <summary>
    /// Queue entries are keyed by the type name followed by the key, so
    /// GetPendingApi&lt;Foo&gt;("42") looks up "Foo42".
    /// </summary>
    public PendingApiModel GetPendingApi<T>(string pendingKey) => _realmService.GetById<PendingApiModel>(typeof(T).Name + pendingKey);

    /// <summary>
    /// True only when no resend is running and some queued call is not marked as called.
    /// </summary>
    public bool ShouldRequestPendingApi() =>
        Volatile.Read(ref _requestingPendingApi) == 0 && _realmService.GetAll<PendingApiModel>().Any(p => !p.IsCalled);

    /// <summary>
    /// Resends the queued calls one by one. A call the server answered is removed from the queue, whatever its
    /// result; one that fails again stays for the next time.
    /// </summary>
    public async Task RequestPendingApiAsync(CancellationToken cancellationToken = default)
    {
        // The cheap check runs first. Interlocked.Exchange then claims the flag atomically, so of
        // two concurrent callers only one runs and the other sees 1 and returns.
        if (!ShouldRequestPendingApi() || Interlocked.Exchange(ref _requestingPendingApi, 1) == 1)
            return;
        try
        {
            // ToList takes a snapshot, so deleting rows inside the loop does not disturb the
            // enumeration.
            foreach (var pending in _realmService.GetAll<PendingApiModel>().Where(p => !p.IsCalled).ToList())
            {
                // Cancellation is checked between calls; the finally still resets the flag.
                cancellationToken.ThrowIfCancellationRequested();
                // The id is copied before the call and used afterwards to remove the entry.
                var id = pending.Id;
                try
                {
                    // No error dialog is shown and no retry is made. A NoInternetException leaves
                    // the entry queued, while any other exception ends the run and propagates,
                    // leaving the remaining entries for later.
                    await AppSyncClient.CallMutationApiAsync<BaseMutationModel>(pending.ApiName, pending.Variables,
                        new ApiOption { ShowCommonErrorDialog = false, AllowRetry = false, CancelToken = cancellationToken });
                    await RemovePendingApiAsync(id);
                }
                catch (NoInternetException)
                {
                }
            }
        }
        finally
        {
            // Resetting in the finally lets the next call run even after a cancellation or an
            // exception.
            Volatile.Write(ref _requestingPendingApi, 0);
        }
    }

    #endregion
}
