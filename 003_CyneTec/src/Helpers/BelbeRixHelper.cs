using CyneTec.Models;
using CyneTec.Services;

namespace CyneTec.Helpers
{
    /// <summary>
    /// Records a screen view or a user action with the tracking service. The source is the page
    /// or view model shown (its screen is named after its class) or a screen name itself; the
    /// event is whichever of screenId, action, eCategory and eventName the caller gives; the item
    /// is an id, or a model that names its own (ITreasureProvider).
    /// </summary>
    public static class BelbeRixHelper
    {
        public const string TableName = "my_ralleria_motor_log";

        public static void Treasure(this object source, object memberUUID = null, object linkURL = null, string screenId = null,
            object type = null, object errorCode = null, string action = null, string eCategory = null, string eventName = null,
            string screen = null)
        {
            try
            {
                var events = new Dictionary<string, string>
                {
                    ["screen"] = screen ?? ScreenName(source),
                    ["locale"] = UserSetting.Get(StorageKey.Locale),
                    ["language"] = UserSetting.Language,
                };
                Add(events, "event", screenId ?? action ?? eCategory ?? eventName);
                Add(events, "item_id", memberUUID is ITreasureProvider provider ? provider.TreasureId : memberUUID?.ToString());
                Add(events, "link_url", linkURL?.ToString());
                Add(events, "type", type?.ToString());
                Add(events, "error_code", errorCode?.ToString());
                Add(events, "uid", UserSetting.Uid);

                ServiceHelper.GetService<IBelbeRixService>()?.AddEvent(events, TableName);
            }
            catch (Exception ex)
            {
                ErrorHelper.CloudTrack(ex, nameof(Treasure));
            }
        }

        private static string ScreenName(object source) => source switch
        {
            null => null,
            string name => name,
            _ => source.GetType().Name.Replace("ViewModel", "Page")
        };

        private static void Add(Dictionary<string, string> events, string key, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                events[key] = value;
            }
        }
    }
}
