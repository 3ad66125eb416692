/*
 * Theme is a bindable pair of a theme enum key and a string value. Each setter returns early on an
 * equal value, so change notifications fire only on real changes.
 */
using CyneTec.Models;
using CyneTec.Views.Themes;

namespace CyneTec.ViewModels
{
    public class Theme : BaseModel
    {
        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        public ThemeUtil.Themes Key
        {
            get => key;
            set
            {
                if (key == value)
                {
                    return;
                }
                key = value;
                OnPropertyChanged("Key");
            }
        }

        public string Value
        {
            get => value;
            set
            {
                // The ordinal comparison is case-sensitive, so changing "Dark" to "dark" still
                // raises a notification.
                if (string.Equals(this.value, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.value = value;
                OnPropertyChanged();
            }
        }

        private ThemeUtil.Themes key;
        private string value;

    }
}
