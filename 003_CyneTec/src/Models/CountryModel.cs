/*
 * Holds one country's ISO code, dial code, name and flag, and builds display strings from them
 * that show the flag emoji only on Android 6+ and iOS 8+. Each setter ignores equal values, then
 * raises notices for the display properties that depend on it, followed by a notice for itself.
 * IsSelected is generated by the toolkit from its backing field.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Devices;

namespace CyneTec.Models
{
    public partial class CountryModel : BaseModel
    {
        private string _isoCode;
        public string IsoCode
        {
            get => _isoCode;
            set
            {
                // Ordinal comparison, so a change in letter case counts as a change and raises
                // notices.
                if (string.Equals(_isoCode, value, StringComparison.Ordinal))
                    return;
                
                _isoCode = value;
                // Refreshed here because DisplayPhoneCode shows the ISO code when emoji are not
                // supported.
                OnPropertyChanged(nameof(DisplayPhoneCode));
                OnPropertyChanged(nameof(IsoCode));
            }
        }

        private string _dialCode;
        public string DialCode
        {
            get => _dialCode;
            set
            {
                if (string.Equals(_dialCode, value, StringComparison.Ordinal))
                    return;
                
                _dialCode = value;
                // PhoneCode and DisplayPhoneCode both derive from DialCode.
                OnPropertyChanged(nameof(PhoneCode));
                OnPropertyChanged(nameof(DisplayPhoneCode));
                OnPropertyChanged(nameof(DialCode));
            }
        }

        private string _name;
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal))
                    return;
                
                _name = value;
                OnPropertyChanged(nameof(DisplayName));
                OnPropertyChanged(nameof(Name));
            }
        }

        private string _flag;
        public string Flag
        {
            get => _flag;
            set
            {
                if (string.Equals(_flag, value, StringComparison.Ordinal))
                    return;
                
                _flag = value;
                // When emoji are supported, the flag appears in both display strings.
                OnPropertyChanged(nameof(DisplayName));
                OnPropertyChanged(nameof(DisplayPhoneCode));
                OnPropertyChanged(nameof(Flag));
            }
        }

        public string PhoneCode
        {
            get
            {
                // DialCode must be set before this is read, because Contains is called on it
                // directly.
                var phoneCode = DialCode;

                // Remove additional characters after -, for some specific countries, such as Canada: +1-234
                if (phoneCode.Contains("-"))
                {
                    // Keeps only the part before the first dash, so "+1-234" becomes "+1". A code
                    // without a dash is returned unchanged.
                    var index = phoneCode.IndexOf("-", StringComparison.Ordinal);   // find index
                    phoneCode = phoneCode.Substring(0, index);        // extract substring
                }
                
                return phoneCode;
            }
        }

        public bool IsSupportedEmoji
        {
            get
            {
                // For example, Android 5 or iOS 7 fall through to false, so the display strings
                // then omit the flag.
                if (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 6)
                {
                    return true;
                }

                if (DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.Version.Major >= 8)
                {
                    return true;
                }
                return false;
            }
        }

        public string DisplayName
        {
            get
            {
                if (IsSupportedEmoji == false)
                {
                    // Both branches end in four trailing spaces, which are part of the returned
                    // text.
                    return Name + "    ";
                }
                return Flag + " " + Name + "    ";
            }
        }

        public string DisplayPhoneCode
        {
            get
            {
                if (IsSupportedEmoji == false)
                {
                    // Without emoji, the ISO code takes the flag's place, giving for example "JP
                    // +81    ".
                    return IsoCode + " " + DialCode + "    ";
                }
                return Flag + " " + DialCode + "    ";
            }
        }

        private string _countryCode;
        public string CountryCode
        {
            get => _countryCode;
            set
            {
                if (string.Equals(_countryCode, value, StringComparison.Ordinal))
                    return;
                
                _countryCode = value;
                OnPropertyChanged(nameof(CountryCode));
            }
        }


        /// <summary>
        /// The toolkit's source generator creates an IsSelected property from this field that
        /// raises change notices. The field itself is also public.
        /// </summary>
        [ObservableProperty]
        public bool _isSelected;
    }
}
