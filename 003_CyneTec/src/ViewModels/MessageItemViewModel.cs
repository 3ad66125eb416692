/*
 * Builds the display state for one message card in a list: it picks the English or local text of
 * the message, fills the @@@key@@@ placeholders in it from the account, the message parameters and
 * any extra items, and exposes colours, icons, titles and coupon rows for the view. The
 * constructor resolves the matching motorcycle and service record from the parent view model, and
 * the parent also supplies the data service and account used later. Most text getters compute
 * their value on first read and cache it in a private field. SubmitAsync sends a service rating
 * and refreshes the service record and the submitted flag from the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers.Extensions;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.Views.Controls.MessageCollection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace CyneTec.ViewModels
{
    public partial class MessageItemViewModel : Models.BaseModel, IMessageItem
    {
        /// <summary>
        /// Fixed at construction from the stored language setting, so a language change later is
        /// not seen by this instance; every getter that chooses between Messages and MessagesLocal,
        /// From and FromLocal and so on reads it.
        /// </summary>
        private readonly bool _isEnglishLanguage;
        /// <summary>
        /// Owner of this item, used for the account values in placeholders, the open-detail
        /// command, tracking and the motorcycle list at construction.
        /// </summary>
        private readonly MessageViewModel _parentViewModel;
        private readonly IDataService _dataService;

        /// <summary>
        /// Cache for From without the period-of-use suffix; it is refilled whenever it is null or
        /// empty.
        /// </summary>
        private string _from;
        [ObservableProperty]
        private int _customerNumberOfEvaluation;

        [ObservableProperty]
        private bool _isVisibleFsc;
        public MessageItemViewModel(Models.MessageModel model, MessageViewModel parentViewModel)
        {
            // The backing fields are set directly, so no change notification is raised while the
            // item is still being built.
            _isVisibleFsc = true;
            _isShowLabelMessageCopy = true;

            Model = model;
            _parentViewModel = parentViewModel;
            // Matches the message to a motorcycle by VIN; stays null when the parent has no
            // motorcycles or none has this VIN.
            Motorcycle = parentViewModel.Motorcycles?.FirstOrDefault(m => m.Vin.Equals(model.Parameters?.VinCode));
            // Searches the services of every motorcycle, not only the matched one, for the service
            // id named in the message parameters.
            ServiceDetail = parentViewModel.Motorcycles?.SelectMany(m => m.Services).FirstOrDefault(s => s.ServiceId == model.Parameters?.ServiceId);
            // An item whose service already carries a customer rating score starts as submitted,
            // so the rating input is treated as done.
            Submited = ServiceDetail?.CustomerRatingScoreNum.HasValue == true;

            _dataService = _parentViewModel.DataService;
            _isEnglishLanguage = Helpers.UserSetting.Get(Helpers.StorageKey.Language) == "en";
        }

        #region User actions

        [RelayCommand]
        private void OnItemTapped()
        {
            // Passes this item to the parent, which owns the navigation to the detail page.
            _parentViewModel.OpenMessageDetailCommand.Execute(this);
        }
        #endregion


        #region Properties

        public string EffectiveDateTimeDisplayInfo
        {
            get => Model?.EffectiveMessageDateTime.GetDateAndTimeWithHourMinute();
        }

        public string LastMaintenanceDateTimeDisplayInfo
        {
            get
            {
                // Only maintenance reminders carry a last service month; every other type, and a
                // reminder without one, shows an empty string.
                if (Model.Type.Equals("ReminderMaintenance"))
                {
                    if (Model.Parameters.LastServMonth.HasValue)
                    {
                        return Model?.Parameters.LastServMonth.Value.LocalDateTime.GetDate();
                    }
                }
                return string.Empty;
            }
        }

        public string RecommendedTimeDisplay
        {
            get
            {
                if (Model.Type.Equals("ReminderMaintenance"))
                {
                    if (Model?.Parameters.RecommendMonth != null)
                    {
                        // RecommendMonth is turned into text and parsed back, so its text form
                        // must parse with the current culture or DateTime.Parse throws.
                        return DateTime.Parse(Model.Parameters.RecommendMonth.ToString()).GetDateWithFullMonthYear();
                    }
                }
                return string.Empty;
            }
        }

        // 服务提供者
        public string From
        {
            get
            {
                if (string.IsNullOrEmpty(_from))
                {
                    // Uses the English sender when English is selected or no local sender exists,
                    // otherwise the local one.
                    _from = (_isEnglishLanguage || string.IsNullOrEmpty(Model?.FromLocal)) ? Model?.From : Model.FromLocal;
                    // Placeholder filling is done only for these four types; for others the sender
                    // text is kept as it came.
                    if (Model?.Type == "General" || Model?.Type == "ReminderFreeService" ||
                        Model?.Type == "ReminderMaintenance" || Model?.Type == "Sales")
                    {
                        _from = ReplaceContent(_from);
                    }
                }

                // The period-of-use suffix is not cached and is appended on every read, so it
                // follows changes in Model or Motorcycle.
                return _from + Helpers.DateTimeHelper.GetPeriodOfUseDate(Model, Motorcycle);
            }
        }

        // 使用期限 for 越南
        public string UntilPlanDate
        {
            get
            {
                var periodOfUseDateFrom = string.Empty;
                var periodOfUseDateTo = string.Empty;

                // Vietnam shows a from-to range taken from the motorcycle's coupon with the same
                // level; every other locale shows only an end date from the message's PlanDate.
                var isVietnamese = Locale == "VN";
                if (isVietnamese)
                {
                    // Without a motorcycle, coupons, a matching level or both dates, the Vietnam
                    // case yields an empty string instead of a half-filled range.
                    if (Motorcycle != null && Motorcycle.Fsc.Count > 0)
                    {
                        var mfsc = Motorcycle.Fsc.FirstOrDefault(x => x.LevelNum == Model?.Parameters.LevelNum);
                        if (mfsc != null && mfsc.PlanDateFrom != null && mfsc.PlanDateTo != null)
                        {
                            periodOfUseDateFrom = DateTime.Parse(mfsc.PlanDateFrom.ToString()).GetDate();
                            periodOfUseDateTo = DateTime.Parse(mfsc.PlanDateTo.ToString()).GetDate();
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    if (Model?.Parameters.PlanDate != null)
                    {
                        periodOfUseDateTo = DateTime.Parse(Model?.Parameters.PlanDate.ToString()).GetDate();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }

                // The localized formats take two arguments for Vietnam (from, to) and one
                // otherwise (to).
                return isVietnamese ? string.Format(Helpers.Extensions.I18nHelper.Get("MessagePage_FreeServiceCoupon_PeriodOfUsePlanDate"), periodOfUseDateFrom, periodOfUseDateTo) :
                    string.Format(Helpers.Extensions.I18nHelper.Get("MessagePage_FreeServiceCoupon_UntilPlanDate"), periodOfUseDateTo);
            }
        }

        public IList<string> Messages
        {
            // Unlike the other text getters this does not fall back to the English list when the
            // local list is missing.
            get => _isEnglishLanguage ? Model?.Messages : Model.MessagesLocal;
        }

        public Models.Parameters Parameters => Model?.Parameters;

        /// <summary>
        /// Cache for Fsc; once built, even an empty list is returned as is on later reads.
        /// </summary>
        private List<Models.FscModel> _fsc;
        public List<Models.FscModel> Fsc
        {
            get
            {
                if (_fsc == null)
                {
                    _fsc = new List<Models.FscModel>();

                    if (Parameters != null)
                    {
                        // With a coupon history, rows come from that history; without one, a
                        // single upcoming coupon is built from the message parameters.
                        if (Parameters.CouponHistory.Any() == true)
                        {
                            switch (Locale)
                            {
                                case "ID":
                                    // For Indonesia one row is made per history entry, e.g. a
                                    // history of 3 entries gives levels 1 to 3.
                                    if (Parameters.LevelNum > 0)
                                    {
                                        _fsc = GetListFsc(Parameters, Parameters.CouponHistory?.Count ?? 0);
                                    }
                                    break;
                                case "VN":
                                    if (Model.Type.Equals("ReminderFreeService"))
                                    {
                                        // For Vietnam free-service reminders the list always has 9
                                        // rows; levels past the history length are filled as
                                        // blank.
                                        _fsc = GetListFsc(Parameters, 9);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            switch (Locale)
                            {
                                case "ID":
                                    // The plan date is cut to the local calendar date; a missing
                                    // date becomes DateTimeOffset.MinValue and a missing level or
                                    // mileage becomes 0.
                                    Models.FscModel _nextFsc = new Models.FscModel()
                                    {
                                        LevelNum = Parameters.LevelNum ?? 0,
                                        PlanDate = Parameters.PlanDate == null
                                        ? DateTimeOffset.MinValue
                                        : (DateTimeOffset)Parameters.PlanDate.Value.LocalDateTime.Date,
                                        PlanMileageNum = Parameters.PlanMileageNum ?? 0,
                                        Status = Models.CouponStatusTypeEnum.Next
                                    };
                                    _fsc.Add(_nextFsc);
                                    break;
                                case "VN":
                                    if (Model.Type.Equals("ReminderFreeService"))
                                    {
                                        // The Vietnam status list is worked out from the
                                        // motorcycle's coupons and VIN, and only the entry for the
                                        // message's level is shown.
                                        IList<Models.FscModel> fscStatus = Helpers.MotorHelper.GetFscStatusForVietnam(Motorcycle?.Fsc, Motorcycle?.Vin);
                                        var nextFSc = fscStatus?.FirstOrDefault(x => x.LevelNum == Model?.Parameters?.LevelNum);
                                        if (nextFSc != null)
                                        {
                                            _fsc.Add(nextFSc);
                                        }
                                        else
                                        {
                                            // Reading Fsc has this side effect: when no coupon
                                            // matches the level the coupon area is flagged hidden,
                                            // and since Fsc is cached this happens at most once.
                                            IsVisibleFsc = false;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                return _fsc;
            }
        }

        public Color MessageCardColor
        {
            get
            {
                if (Model == null) return null;
                var type = Model.Type;
                // Each message type maps to a fixed card colour; General uses the colour from the
                // message parameters, and unknown types get null.
                if (type.Equals("ThankYou") || type.Equals("Sales")) return Color.FromArgb("#FF8C0B");
                else if (type.Equals("Welcome")) return Color.FromArgb("#103080");
                else if (type.Equals("ReminderFreeService")) return Color.FromArgb("#00C8AC");
                else if (type.Equals("ReminderMaintenance")) return Color.FromArgb("#0EBFFF");
                else if (type.Equals("General")) return Color.FromArgb(GeneralMessageTitleBackground);
                else if (type.Equals("Booking")) return Color.FromArgb("#99DB00");
                return null;
            }
        }
        public string MessageCardTitle
        {
            get
            {
                if (Model?.Type != null)
                {
                    // The title is the same sender-based text for every type, as long as a type is
                    // set.
                    return GeneralFormTitleMessage;
                }
                return null;
            }
        }
        public string MessageIconImage
        {
            get
            {
                if (Model == null) return null;
                var type = Model.Type;
                if (type.Equals("ThankYou") || type.Equals("Sales")) return "servicerating.png";
                else if (type.Equals("Welcome")) return "information.png";
                else if (type.Equals("ReminderFreeService") || type.Equals("ReminderMaintenance"))
                {
                    return "reminder.png";
                }
                else if ((type.Equals("General") || type.Equals("Booking")))
                {
                    // General and Booking messages use the icon from the message itself,
                    // lower-cased; the other known types use bundled image names.
                    return Model.IconUrl?.ToLower();
                }
                return null;
            }
        }
        /// <summary>
        /// Falls back to the same colour literal used for Booking cards when the parameters give no
        /// title colour.
        /// </summary>
        public string GeneralMessageTitleBackground => Parameters?.MessageTitleBackgroundColor ?? "#99DB00";


        private string _generalMessageTitle;

        public string GeneralMessageTitle
        {
            get
            {
                if (string.IsNullOrEmpty(_generalMessageTitle))
                {
                    // Local title is used unless English is selected or it is empty; placeholders
                    // are then filled, which yields null for an empty title, so the getter
                    // recomputes on every read in that case.
                    _generalMessageTitle = (_isEnglishLanguage || string.IsNullOrEmpty(Model?.MessageTitleLocal)) ? Model?.MessageTitle : Model?.MessageTitleLocal;
                    _generalMessageTitle = ReplaceContent(_generalMessageTitle);
                }
                return _generalMessageTitle;
            }
        }

        private string _generalFormTitleMessage;
        public string GeneralFormTitleMessage
        {
            get
            {
                if (string.IsNullOrEmpty(_generalFormTitleMessage))
                {
                    // Matches a whole paired element such as <b>x</b> or <i>y</i>: group 1
                    // captures the tag name and the backreference \1 requires the same name in the
                    // closing tag.
                    Regex _regex = new Regex("<\\s*([^ >]+)[^>]*>.*?<\\s*/\\s*\\1\\s*>");

                    // Starts from the same sender text as From, English or local.
                    _generalFormTitleMessage = (_isEnglishLanguage 
                        || string.IsNullOrEmpty(Model?.FromLocal)) ? Model?.From : Model?.FromLocal;
                    if (string.IsNullOrEmpty(_generalFormTitleMessage))
                    {
                        _generalFormTitleMessage = string.Empty;
                    } else {
                        // The period-of-use suffix is added before tags are handled, so any markup
                        // in it is handled the same way.
                        _generalFormTitleMessage += Helpers.DateTimeHelper.GetPeriodOfUseDate(Model, Motorcycle);
                    }

                    var matches = _regex.Matches(_generalFormTitleMessage);
                    foreach (var match in matches)
                    {
                        var matchString = match.ToString();
                        if (!string.IsNullOrEmpty(matchString))
                        {
                            // Only <b> content survives: <b>Shop</b> becomes Shop, while an
                            // element like <i>x</i> has no <b> so GetBetween returns empty and the
                            // whole element is removed.
                            var betweenContent = GetBetween(matchString, "<b>", "</b>");
                            _generalFormTitleMessage = _generalFormTitleMessage.Replace(matchString, betweenContent);
                        }
                    }

                    // Placeholders are filled last, after markup handling, so inserted account or
                    // parameter values are not scanned for tags.
                    _generalFormTitleMessage = ReplaceContent(_generalFormTitleMessage);
                }
                return _generalFormTitleMessage;
            }
        }

        private string _generalMessageCopy;
        public string GeneralMessageCopy
        {
            get
            {
                if (string.IsNullOrEmpty(_generalMessageCopy))
                {
                    // The copy text has no local variant and is the same for every language.
                    _generalMessageCopy = Model?.MessageCopy;
                    if (string.IsNullOrEmpty(_generalMessageCopy))
                    {
                        // An empty copy returns without caching, so it is looked up again on the
                        // next read.
                        return string.Empty;
                    }
                    else
                    {
                        // Removes every literal space, e.g. "AB 12 C" becomes "AB12C".
                        _generalMessageCopy = Regex.Replace(_generalMessageCopy,@" ", string.Empty);
                        _generalMessageCopy = ReplaceContent(_generalMessageCopy);
                    }
                }
                return _generalMessageCopy;
            }
        }

        /// <summary>
        /// Always uses the English title, whatever language is set, and is not cached.
        /// </summary>
        public string GeneralMessageTitleTreasure => ReplaceContent(Model?.MessageTitle);

        public string MoreInformationButtonText
        {
            get
            {
                // Prefers the local link name unless English is set; when no name is present but a
                // URL is, a generic localized open label is used.
                var text = (_isEnglishLanguage || string.IsNullOrEmpty(Parameters?.LinkNameLocal)) ? Parameters?.LinkName : Parameters?.LinkNameLocal;
                if (!string.IsNullOrEmpty(text))
                {
                    return text;
                }
                else if (!string.IsNullOrEmpty(Parameters?.LinkUrl))
                {
                    return Helpers.Extensions.I18nHelper.Get("MessagePage_OtherMessage_OpenButton");
                }

                // Null when the message has neither a link name nor a URL.
                return null;
            }
        }

        public string MessageId => Model.MessageId;

        /// <summary>
        /// Shared cache for MessageDisplay, MessageThankYouDisplay, MessageSalesDisplay and
        /// GeneralMessageDisplay: whichever of them is read first fills it, and the others then
        /// return that same text.
        /// </summary>
        private string _messageDisplay;
        public string MessageDisplay
        {
            get
            {
                if (_messageDisplay == null)
                {
                    // Takes only the first entry of the message list for the chosen language.
                    _messageDisplay = (_isEnglishLanguage) ? Model?.Messages?.FirstOrDefault() : Model?.MessagesLocal?.FirstOrDefault();
                    // Only the name and level tokens are filled here; other @@@ tokens remain in
                    // the text because ReplaceContent is not called.
                    _messageDisplay = _messageDisplay?.Replace("@@@name@@@", _parentViewModel?.Account?.GigyaName);
                    _messageDisplay = _messageDisplay?.Replace("@@@level_num@@@", Model?.Parameters?.LevelNum?.ToString());
                }
                return _messageDisplay;
            }
        }

        public string MessageThankYouDisplay
        {
            get
            {
                if (_messageDisplay == null)
                {
                    // Looks up the dealer from the message parameters to fill the contact phone
                    // token; with no dealer or phone the token is removed.
                    var dealer = _dataService?.GetDealerById(Parameters.DealerId);
                    _messageDisplay = (_isEnglishLanguage) ? Model?.Messages?.FirstOrDefault() : Model?.MessagesLocal?.FirstOrDefault();

                    _messageDisplay = _messageDisplay?.Replace("@@@name@@@", _parentViewModel?.Account?.GigyaName);
                    if (dealer != null && dealer.ContTel1 != null)
                    {
                        // The name and phone tokens are the only ones filled for thank-you
                        // messages.
                        _messageDisplay = _messageDisplay?.Replace("@@@cont_tel_1@@@", dealer.ContTel1);
                    }
                    else
                    {
                        _messageDisplay = _messageDisplay?.Replace("@@@cont_tel_1@@@", string.Empty);
                    }
                }
                return _messageDisplay;
            }
        }

        public string MessageSalesDisplay
        {
            get
            {
                if (_messageDisplay == null)
                {
                    _messageDisplay = (_isEnglishLanguage) ? Model?.Messages?.FirstOrDefault() : Model?.MessagesLocal?.FirstOrDefault();
                    // Sales messages fill only the name token.
                    _messageDisplay = _messageDisplay?.Replace("@@@name@@@", _parentViewModel?.Account?.GigyaName);
                }
                return _messageDisplay;
            }

        }

        /// <summary>
        /// Local general text is used unless English is set or the local text is empty, in which
        /// case the English text is used.
        /// </summary>
        string _currentContent => _isEnglishLanguage ? 
            Model?.GeneralMessage : (string.IsNullOrEmpty(Model?.GeneralMessageLocal) ? Model?.GeneralMessage : Model?.GeneralMessageLocal);

        public string GeneralMessageDisplay
        {
            get
            {
                if (_messageDisplay == null)
                {
                    _messageDisplay = _currentContent;
                    // Unlike the other three readers of the shared cache, this one runs the full
                    // placeholder pass, so an empty message stays null and is recomputed on each
                    // read.
                    _messageDisplay = ReplaceContent(_messageDisplay);
                }
                return _messageDisplay;
            }
        }

        public bool IsHtmlText
        {
            get
            {
                // Text counts as markup-bearing when it holds any single-quoted segment, e.g.
                // "Visit 'shop' now"; even two adjacent quotes match, since the match includes the
                // quotes.
                var _regex = new Regex(@"'(.*?)'");

                var matches = _regex.Matches(_currentContent ?? string.Empty);
                foreach (var match in matches)
                {
                    if (!string.IsNullOrEmpty(match.ToString()))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public string GeneralMessageHtmlDisplay
        {
            get
            {
                // Not cached: it is rebuilt from the current content on every read.
                var content = _currentContent;

                if (string.IsNullOrEmpty(content) || !IsHtmlText)
                {
                    return string.Empty;
                }

                var _regex = new Regex(@"'(.*?)'");

                var matches = _regex.Matches(content);
                foreach(var match in matches)
                {
                    var matchString = match.ToString();
                    if (!string.IsNullOrEmpty(matchString))
                    {
                        // Each quoted segment is turned into bold, e.g. 'shop' becomes
                        // <b>shop</b>.
                        var replacedStr = matchString.Trim('\'');
                        replacedStr = string.Format("<b>{0}</b>", replacedStr);
                        content = content.Replace(matchString, replacedStr);
                    }
                }
                // Placeholders are filled after the bold conversion, so quotes inside inserted
                // values are not turned into bold.
                content = ReplaceContent(content);
                if (content.Contains("\n"))
                {
                    // Newlines become <br> for HTML rendering, e.g. "A\nB" becomes "A<br>B".
                    content = content.Replace("\n", "<br>");
                }

                return content;
            }
        }

        /// <summary>
        /// Source message for the item; set once in the constructor and never replaced.
        /// </summary>
        public Models.MessageModel Model { get; }

        public Models.MotorcycleModel Motorcycle { get; }

        private Models.ServiceHistoryModel _serviceDetail;
        public Models.ServiceHistoryModel ServiceDetail
        {
            get { return _serviceDetail; }
            set
            {
                // Raises a change notification only when the value actually changes.
                if (Equals(_serviceDetail, value))
                    return;

                _serviceDetail = value;
                OnPropertyChanged();
            }
        }

        public string NickName => Helpers.MotorHelper.GetNickNameFromMessage(Model, Helpers.MotoNickNameType.NickNameWithModelName);

        private ImageSource _motorcycleImage;
        /// <summary>
        /// Falls back to the default motorcycle image when no motorcycle matched; the first result
        /// is kept for the item's lifetime.
        /// </summary>
        public ImageSource MotorcycleImage => _motorcycleImage ??= Motorcycle?.MotorcycleImage ?? Helpers.ImageSourceUtil.GetMotorcycleImage(null);

        private ImageSource _generalMessageImage;
        /// <summary>
        /// Cached on first read; a null image is looked up again on each read.
        /// </summary>
        public ImageSource GeneralMessageImage => _generalMessageImage ??= Model?.Parameters?.GeneralMessageImage;

        [ObservableProperty]
        private bool _isShowLabelMessageCopy;

        [ObservableProperty]
        private bool _submited;

        [ObservableProperty]
        private bool _isRead;

        /// <summary>
        /// Hand-written property with the same change check as the generated ones.
        /// </summary>
        private bool _isRecord;
        public bool IsRecord
        {
            get => _isRecord;
            set
            {
                if (_isRecord == value)
                    return;

                _isRecord = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Read from the theme resources on every access, so a theme switch is picked up on the
        /// next binding.
        /// </summary>
        public Color EditorBackgroundColor => Views.Themes.ThemeUtil.GetResourceColorByKey("Lv2InputBackground");

        [RelayCommand]
        private async Task SubmitAsync(object obj)
        {
            // During maintenance nothing is sent and the maintenance dialog is shown instead.
            if (Helpers.ServiceUpdateHelper.IsUnderMaintenance)
            {
                Helpers.ErrorHelper.ShowMaintenanceDialog();
                return;
            }

            // The command parameter must be a rating input; any other object is ignored without
            // feedback.
            if (obj is ServiceRatingApplyInput input)
            {
                // Treasure
                Helpers.BelbeRixHelper.Treasure(_parentViewModel, null, null,
                    "Event | Rating_Message-" + input.Rating, null, null);

                // Call api service rating
                ServiceRatingApplyModel result = await _dataService.ApplyServiceRatingAsync(input);
                // On success the motorcycles are fetched again with the argument true and the
                // service record is replaced, so the view shows the stored rating.
                if (result.Status == ApiStatus.Success)
                {
                    var motorcycles = await _dataService.GetMotorcycleAsync(true);
                    ServiceDetail = motorcycles?.SelectMany(m => m.Services).FirstOrDefault(s => s.ServiceId == Parameters.ServiceId);
                    Submited = true;
                    await Helpers.AlertHelper.ShowInformationAlertAsync(Helpers.Extensions.I18nHelper.Get("MessagePage_RatingMaintenance_ThanksForYourEvaluation"),
                        Helpers.Extensions.I18nHelper.Get("MessagePage_RatingMaintenance_TitleThanksForYourEvaluation"));
                }
                else
                {
                    switch (result.Code)
                    {
                        // E004 is handled like a success (record refreshed, marked submitted) but
                        // with the already-rated warning.
                        case "E004":
                            var motorcycles = await _dataService.GetMotorcycleAsync(true);
                            ServiceDetail = motorcycles?.SelectMany(m => m.Services).FirstOrDefault(s => s.ServiceId == Parameters.ServiceId);
                            Submited = true;
                            await Helpers.AlertHelper.ShowWarningAlertAsync(Helpers.Extensions.I18nHelper.Get("MessagePage_RatingMaintenanceError_RatedContent"),
                                Helpers.Extensions.I18nHelper.Get("MessagePage_RatingMaintenanceError_RatedTitle"));
                            break;
                        // E008 only shows the expired message and leaves the submitted flag
                        // unchanged.
                        case "E008":
                            await Helpers.AlertHelper.ShowInformationAlertAsync(Helpers.Extensions.I18nHelper.Get("RatingPopup_RatingHasExpired_Text"), string.Empty);
                            break;
                        // Any other failure code shows a generic rating error and leaves the state
                        // unchanged.
                        default:
                            await Helpers.AlertHelper.ShowErrorAlertAsync(Helpers.Extensions.I18nHelper.Get("MessagePage_RatingMaintenance_Error"));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Central placeholder filler used by most text getters: fixed tokens first, then dated
        /// tokens, then items from Parameters.Others, and finally any token still left is removed.
        /// </summary>
        public string ReplaceContent(string content)
        {
            // Returns null, not empty, for null or empty input, which is why callers that cache on
            // IsNullOrEmpty recompute in that case.
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }

            // String.Replace with a null value removes the token, so a missing account value
            // leaves nothing in the text.
            content = content?.Replace("@@@name@@@", _parentViewModel?.Account?.GigyaName);
            content = content?.Replace("@@@email@@@", _parentViewModel?.Account?.Email);
            content = content?.Replace("@@@phone@@@", _parentViewModel?.Account?.Phone);
            content = content?.Replace("@@@vin_hin@@@", Model?.Parameters?.VinCode);
            content = content?.Replace("@@@mdl_name@@@", Model?.Parameters?.ModelName);
            content = content?.Replace("@@@eg_no@@@", Model?.Parameters?.EngineNum);
            content = content?.Replace("@@@dealer_cd@@@", Model?.Parameters?.DealerId);
            content = content?.Replace("@@@dealer_name@@@", Model?.Parameters?.GeneralParamDealerName);
            content = content?.Replace("@@@gigya_id@@@", _parentViewModel?.Account?.UID);

            // Dates are turned into text and parsed back; if parsing fails the token stays and is
            // stripped at the end, so an unparseable plan date shows as nothing.
            var hasPlanDate = DateTime.TryParse(Model?.Parameters?.PlanDate?.ToString(),
                out var planDateDt);
            if (hasPlanDate)
            {
                content = content?.Replace("@@@plan_date@@@", planDateDt.GetAbbreviatedMonth());
            }
            var hasPlanDateTo = DateTime.TryParse(Model?.Parameters?.PlanDateTo?.ToString(),
                out var planDateToDt);
            if (hasPlanDateTo)
            {
                content = content?.Replace("@@@plan_date_to@@@", planDateToDt.GetAbbreviatedMonth());
            }

            // Extra tokens are looked up only when the message carries an Others object.
            if (Parameters?.Others != null)
            {
                content = ReplaceMessageGeneralContent(content);
            }

            if (!string.IsNullOrEmpty(content))
            {
                // Strips any token not filled above, e.g. "Hi @@@name@@@ @@@x@@@" with name Ann
                // and no item x gives "Hi Ann ".
                content = Regex.Replace(content, @"@@@(.*?)@@@", string.Empty);
            }

            return content;
        }

        /// <summary>
        /// Fills tokens whose names match Item objects found on Parameters.Others; tokens without a
        /// matching item, or whose item has an empty ValueDisplay, are left for the caller to
        /// strip.
        /// </summary>
        public string ReplaceMessageGeneralContent(string content)
        {
            // Quick exit when the text has no token marker at all.
            if (!content.Contains("@@@"))
            {
                return content;
            }
            Regex _regex = new Regex(@"@@@(.*?)@@@");

            List<string> propertyList = new List<string>();
            var matches = _regex.Matches(content);
            foreach (var match in matches)
            {
                if (!string.IsNullOrEmpty(match.ToString()))
                {
                    propertyList.Add(match.ToString());
                }
            }

            // The item list is built by reflection once per call and reused for every token found.
            var items = GetMessageGeneralItem();
            foreach (var property in propertyList)
            {
                if (!string.IsNullOrEmpty(property))
                {
                    // The token name is the text between the markers, e.g. @@@city@@@ gives city.
                    var key = GetBetween(property, "@@@", "@@@");
                    var item = items.Find(x => x.Name == key);
                    if (item != null && !string.IsNullOrEmpty(item.Name) && !string.IsNullOrEmpty(item.ValueDisplay))
                    {
                        var replaced = $"@@@{item.Name}@@@";
                        // Replace changes every occurrence of the token, so a token repeated in
                        // the text is filled by its first match in the list.
                        content = content?.Replace(replaced, item.ValueDisplay);
                    }
                }
            }

            return content;
        }

        /// <summary>
        /// Same pass as ReplaceContent but every inserted value is percent-encoded, e.g. a space
        /// becomes %20, and a null value becomes empty before encoding.
        /// </summary>
        public string ReplaceContentAndEncode(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }

            content = content?.Replace("@@@name@@@", Uri.EscapeDataString(_parentViewModel?.Account?.GigyaName ?? string.Empty));
            content = content?.Replace("@@@email@@@", Uri.EscapeDataString(_parentViewModel?.Account?.Email ?? string.Empty));
            content = content?.Replace("@@@phone@@@", Uri.EscapeDataString(_parentViewModel?.Account?.Phone ?? string.Empty));
            content = content?.Replace("@@@vin_hin@@@", Uri.EscapeDataString(Model?.Parameters?.VinCode ?? string.Empty));
            content = content?.Replace("@@@mdl_name@@@", Uri.EscapeDataString(Model?.Parameters?.ModelName ?? string.Empty));
            content = content?.Replace("@@@eg_no@@@", Uri.EscapeDataString(Model?.Parameters?.EngineNum ?? string.Empty));
            content = content?.Replace("@@@dealer_cd@@@", Uri.EscapeDataString(Model?.Parameters?.DealerId ?? string.Empty));
            content = content?.Replace("@@@dealer_name@@@", Uri.EscapeDataString(Model?.Parameters?.GeneralParamDealerName ?? string.Empty));
            // The plan date tokens have no case in this version, so they are removed by the final
            // strip.
            content = content?.Replace("@@@gigya_id@@@", Uri.EscapeDataString(_parentViewModel?.Account?.UID ?? string.Empty));

            // Parameters is read here without a null check, unlike in ReplaceContent.
            if (Parameters.Others != null)
            {
                content = ReplaceMessageGeneralContentAndEncode(content);
            }

            if (!string.IsNullOrEmpty(content))
            {
                content = Regex.Replace(content, @"@@@(.*?)@@@", string.Empty);
            }

            return content;
        }

        /// <summary>
        /// Encoding counterpart of ReplaceMessageGeneralContent: the same token lookup, with each
        /// item value percent-encoded before insertion.
        /// </summary>
        public string ReplaceMessageGeneralContentAndEncode(string content)
        {
            if (!content.Contains("@@@"))
            {
                return content;
            }
            Regex _regex = new Regex(@"@@@(.*?)@@@");

            List<string> propertyList = new List<string>();
            var matches = _regex.Matches(content);
            foreach (var match in matches)
            {
                var matchString = match.ToString();
                if (!string.IsNullOrEmpty(matchString))
                {
                    propertyList.Add(matchString);
                }
            }

            var items = GetMessageGeneralItem();
            foreach (var property in propertyList)
            {
                if (!string.IsNullOrEmpty(property))
                {
                    var key = GetBetween(property, "@@@", "@@@");
                    var item = items.Find(x => x.Name == key);
                    if (item != null && !string.IsNullOrEmpty(item.Name) && !string.IsNullOrEmpty(item.ValueDisplay))
                    {
                        var replaced = $"@@@{item.Name}@@@";
                        content = content?.Replace(replaced, Uri.EscapeDataString(item.ValueDisplay));
                    }
                }
            }

            return content;
        }

        public string GetBetween(string strSource, string strStart, string strEnd)
        {
            if (strSource.Contains(strStart) && strSource.Contains(strEnd))
            {
                int startIndex = strSource.IndexOf(strStart, 0) + strStart.Length;
                int endIndex = strSource.IndexOf(strEnd, startIndex);

                return strSource.Substring(startIndex, endIndex - startIndex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds one coupon row per level from 1 to maxLevelnum, reading status from CouponHistory
        /// by index; 0 returns an empty list.
        /// </summary>
        private List<Models.FscModel> GetListFsc(Models.Parameters parameters, int maxLevelnum)
        {
            List<Models.FscModel> fsc = new List<Models.FscModel>();
            if (maxLevelnum == 0)
            {
                return fsc;
            }

            for (int index = 0; index < maxLevelnum; index++)
            {
                // Levels within the history use it; levels beyond its length become blank rows.
                if (parameters.CouponHistory.Count() - 1 >= index)
                {
                    // A history value of 0 marks the next coupon to use, and only that row gets
                    // the plan date and mileage from the parameters; e.g. history [1,0,2] with max
                    // 9 gives Used, Next, Expired, then six Blank rows.
                    if (parameters.CouponHistory[index] == 0)
                    {
                        fsc.Add(new Models.FscModel()
                        {
                            LevelNum = index + 1,
                            PlanDate = parameters.PlanDate == null
                            ? DateTimeOffset.MinValue
                            : (DateTimeOffset)parameters.PlanDate.Value.LocalDateTime.Date,
                            PlanMileageNum = parameters.PlanMileageNum ?? 0,
                            Status = Models.CouponStatusTypeEnum.Next
                        });
                    }
                    else
                    {
                        fsc.Add(new Models.FscModel()
                        {
                            LevelNum = index + 1,
                            Status = GetCouponStatusType(parameters.CouponHistory[index])
                        });
                    }
                }
                else
                {
                    fsc.Add(new Models.FscModel()
                    {
                        LevelNum = index + 1,
                        Status = Models.CouponStatusTypeEnum.Blank
                    });
                }
            }
            return fsc;
        }

        /// <summary>
        /// Maps a history value to a coupon status: 1 is used, 2 is expired, any other value is
        /// blank; 0 is handled by the caller before this is reached.
        /// </summary>
        private Models.CouponStatusTypeEnum GetCouponStatusType(int levelNum)
        {
            switch (levelNum)
            {
                case 1: return Models.CouponStatusTypeEnum.Used;
                case 2: return Models.CouponStatusTypeEnum.Expired;
                default: return Models.CouponStatusTypeEnum.Blank;
            }
        }

        /// <summary>
        /// Collects the extra placeholder values carried by Parameters.Others, returning an empty
        /// list when there is none.
        /// </summary>
        private List<Models.Item> GetMessageGeneralItem()
        {
            List<Models.Item> items = new List<Models.Item>();

            if (Parameters.Others != null)
            {
                //An object, containing all the data regarding the type received:
                var properties = Model.Parameters.Others.GetType()
                    .GetProperties()
                    .Where(i => i.Name.Contains("Item"));

                foreach (var item in properties)
                {
                    // Properties whose value is not a Models.Item, or is null, are skipped.
                    var info = Model.Parameters.Others.GetPropertyValue(item.Name.ToString()) as Models.Item;
                    if (info != null)
                    {
                        items.Add(info);
                    }
                }
            }

            return items;
        }

        #endregion
    }
}
