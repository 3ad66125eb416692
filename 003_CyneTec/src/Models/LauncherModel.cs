using Realms;
using CyneTec.Helpers;

namespace CyneTec.Models
{
    /// <summary>
    /// Realm-stored launcher entry keyed by Id. The display properties below have no setter, so
    /// Realm does not store them.
    /// </summary>
    public class LauncherModel : RealmObject
    {
        /// <summary>
        /// model id
        /// </summary>
        [PrimaryKey]
        [Preserve]
        public string Id { get; set; }

        /// <summary>
        /// model type
        /// </summary>
        [Preserve]
        public string Type { get; set; }

        /// <summary>
        /// service type (english)
        /// </summary>
        [Preserve]
        public string Name { get; set; }

        /// <summary>
        /// service type (local language)
        /// </summary>
        [Preserve]
        public string NameLocal { get; set; }

        /// <summary>
        /// image url
        /// </summary>
        [Preserve]
        public string IconUrl { get; set; }

        /// <summary>
        /// description (local language)
        /// </summary>
        [Preserve]
        public string DescriptionLocal { get; set; }

        /// <summary>
        /// description (english)
        /// </summary>
        [Preserve]
        public string DescriptionEnglish { get; set; }

        /// <summary>
        /// web url
        /// </summary>
        [Preserve]
        public string WebUrl { get; set; }

        /// <summary>
        /// ios app store url
        /// </summary>
        [Preserve]
        public string AppIosStoreUrl { get; set; }

        /// <summary>
        /// ios app store scheme
        /// </summary>
        [Preserve]
        public string AppIosCustomUrlScheme { get; set; }

        /// <summary>
        /// android play store url
        /// </summary>
        [Preserve]
        public string AppAndroidStoreUrl { get; set; }

        /// <summary>
        /// android package name for start app
        /// </summary>
        [Preserve]
        public string AppAndroidPackageName { get; set; }

        /// <summary>
        /// android class name for start app
        /// </summary>
        [Preserve]
        public string AppAndroidClassName { get; set; }

        /// <summary>
        /// Kept as text, so a plain string ordering puts "10" before "9".
        /// </summary>
        [Preserve]
        public string DispOrder { get; set; }

        public string DescriptionDisplay
        {
            get
            {
                // The language setting is read on every access, so a change applies the next time
                // the property is read.
                var lang = UserSetting.Get(StorageKey.Language);
                // Only the exact value "en" selects English. Any other value, including null,
                // gives the local text, even when that is empty.
                return lang == "en" ? DescriptionEnglish : DescriptionLocal;
            }
        }

        /// <summary>
        /// Follows the current language, so an entry can show a description in one language and
        /// hide it in the other.
        /// </summary>
        public bool IsVisibleDescription => !string.IsNullOrEmpty(DescriptionDisplay);

        public string NameDisplay
        {
            get
            {
                // Unlike the description, an empty local name falls back to English whatever the
                // language.
                if (string.IsNullOrEmpty(NameLocal)) return Name;

                var lang = UserSetting.Get(StorageKey.Language);
                return lang == "en" ? Name : NameLocal;
            }
        }
    }

}
