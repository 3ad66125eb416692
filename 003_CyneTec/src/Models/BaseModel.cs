/*
 * Base for the app's observable models. It exposes the saved locale setting and, the first time
 * the type is used, installs Json.NET defaults with a custom date converter and no automatic date
 * parsing.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Newtonsoft.Json;
using CyneTec.Helpers;

namespace CyneTec.Models
{
    public class BaseModel : ObservableObject
    {
        public string Locale => UserSetting.Get(StorageKey.Locale);

        public virtual void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        }

        static BaseModel()
        {
            // These become the defaults for every JsonConvert call that passes no settings of its
            // own, so date-like strings stay strings unless the converter handles them.
            JsonConvert.DefaultSettings = () => new JsonSerializerSettings
            {
                Converters = new List<JsonConverter> { new CustomDateTimeConverter() },
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                DateParseHandling = DateParseHandling.None
            };
        }
    }
}
