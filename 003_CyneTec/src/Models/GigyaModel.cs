/*
 * Holds a person's profile details as bindable properties. Each setter compares the incoming value
 * with the stored one and, only when they differ, stores it and raises a change notification
 * through the inherited OnPropertyChanged. Bound views therefore refresh once per real change and
 * never for a repeated assignment.
 */
using System;

namespace CyneTec.Models
{
    public class GigyaModel:BaseModel
    {
        private string _name;
        private string _gender;
        private DateTime _birthday;
        private string _address;
        private string _email;
        private string _phone;

        public string Name
        {
            get => _name;
            set
            {
                // string.Equals is ordinal and case-sensitive, and two nulls count as equal. So
                // assigning null over null stays silent, while a change in letter case alone does
                // notify.
                if (string.Equals(_name, value))
                    return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string Gender
        {
            get => _gender;
            set
            {
                if (string.Equals(_gender, value))
                    return;

                _gender = value;
                OnPropertyChanged(nameof(Gender));
            }
        }

        public DateTime Birthday
        {
            get => _birthday;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so the same clock value tagged
                // Utc instead of Local counts as unchanged and raises nothing.
                if (_birthday.Equals(value))
                    return;

                _birthday = value;
                OnPropertyChanged(nameof(Birthday));
            }
        }

        public string Address
        {
            get => _address;
            set
            {
                if (string.Equals(_address, value))
                    return;

                _address = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        public string Email
        {
            get => _email;
            set
            {
                if (string.Equals(_email, value))
                    return;

                _email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        public string Phone
        {
            get => _phone;
            set
            {
                if (string.Equals(_phone, value))
                    return;

                _phone = value;
                OnPropertyChanged(nameof(Phone));
            }
        }

    }
}
