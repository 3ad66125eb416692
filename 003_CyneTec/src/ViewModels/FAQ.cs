/*
 * View-model data for an FAQ screen: the FAQ object holds lists of contact-center entries,
 * customer-service entries and question groups, and each group holds sub-categories and an expand
 * flag. Hand-written setters raise a change notification only when the value actually changes, so
 * bound views refresh only on real updates. QuestionAndAnswer and Question use the toolkit's
 * source generator, which turns each [ObservableProperty] field into a public notifying property,
 * such as Category from _category, and turns ShowQuestion into a ShowQuestionCommand.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace CyneTec.ViewModels
{
    public class FAQ : Models.BaseModel
    {

        private IEnumerable<ContactCenterInfo> _contactCenterInfo;
        private IEnumerable<ContactCenterInfo> _customerServiceCenterInfo;
        private IEnumerable<QuestionAndAnswer> _questionAndAnswer;

        public IEnumerable<ContactCenterInfo> ContactCenterInfo
        {
            get => this._contactCenterInfo;

            set
            {
                // For lists and arrays this compares references, so assigning the same instance
                // again raises nothing even if its contents changed, while a new collection with
                // identical items does notify.
                if (Equals(this._contactCenterInfo, value))
                {
                    return;
                }

                this._contactCenterInfo = value;
                this.OnPropertyChanged(nameof(this.ContactCenterInfo));
            }
        }

        public IEnumerable<ContactCenterInfo> CustomerServiceCenterInfo
        {
            get => this._customerServiceCenterInfo;

            set
            {
                // Same reference check as ContactCenterInfo, so only a different collection
                // instance triggers a refresh.
                if (Equals(this._customerServiceCenterInfo, value))
                {
                    return;
                }

                this._customerServiceCenterInfo = value;
                this.OnPropertyChanged(nameof(this.CustomerServiceCenterInfo));
            }
        }

        public IEnumerable<QuestionAndAnswer> QuestionAndAnswer
        {
            get => this._questionAndAnswer;

            set
            {
                if (Equals(this._questionAndAnswer, value))
                {
                    return;
                }

                this._questionAndAnswer = value;
                this.OnPropertyChanged(nameof(this.QuestionAndAnswer));
            }
        }
    }

    public class ContactCenterInfo : Models.BaseModel
    {
        private string _item;
        private string _value;
        private string _type;
        private string _hour;

        public string Item
        {
            get => this._item;

            set
            {
                // The comparison is ordinal and case-sensitive, and two nulls count as equal, so
                // setting null over null raises nothing.
                if (string.Equals(this._item, value))
                {
                    return;
                }

                this._item = value;
                this.OnPropertyChanged(nameof(this.Item));
            }
        }

        public string Value
        {
            get => this._value;

            set
            {
                if (string.Equals(this._value, value))
                {
                    return;
                }

                this._value = value;
                this.OnPropertyChanged(nameof(this.Value));
            }
        }

        public string Type
        {
            get => this._type;

            set
            {
                if (string.Equals(this._type, value))
                {
                    return;
                }

                this._type = value;
                // HasHyperLink is computed from Type, so it is notified too; without this, a bound
                // view would keep showing the old link state after Type changes.
                this.OnPropertyChanged(nameof(this.HasHyperLink));
                this.OnPropertyChanged(nameof(this.Type));
            }
        }

        public string Hour
        {
            get => this._hour;

            set
            {
                if (string.Equals(this._hour, value))
                {
                    return;
                }

                this._hour = value;
                this.OnPropertyChanged(nameof(this.Hour));
            }
        }

        /// <summary>
        /// This is an exact, case-sensitive match against seven type strings: "email" gives true,
        /// but "Email" or null gives false.
        /// </summary>
        public bool HasHyperLink => "phone".Equals(this.Type) || "hotline".Equals(this.Type) || "sms".Equals(this.Type) || "email".Equals(this.Type) || "website".Equals(this.Type) || "fanpage".Equals(this.Type) || "zalo".Equals(this.Type);
    }

    public partial class QuestionAndAnswer : Models.BaseModel
    {
        [ObservableProperty]
        private string _category;
        [ObservableProperty]
        private bool _isExpanded;
        [ObservableProperty]
        private ObservableCollection<SubCategory> _subCategories;
        /// <summary>
        /// The generated ShowQuestionCommand flips IsExpanded, for example from false to true, and
        /// the generated property setter raises the change.
        /// </summary>
        [RelayCommand]
        private void ShowQuestion()
        {
            this.IsExpanded = !this.IsExpanded;
        }
    }

    public partial class Question : Models.BaseModel
    {
        /// <summary>
        /// Unlike the generated fields, Id has a hand-written property with the same
        /// notify-only-on-change check.
        /// </summary>
        private string _id;
        [ObservableProperty]
        private string _name;
        [ObservableProperty]
        private bool _isExpanded;
        [ObservableProperty]
        private bool _firstQuestionOfSubTitle;
        /// <summary>
        /// The generator exposes this as an Answers property that notifies when the collection
        /// reference is replaced.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<Answer> _answers;

        public string Id
        {
            get => this._id;

            set
            {
                if (string.Equals(this._id, value))
                {
                    return;
                }

                this._id = value;
                this.OnPropertyChanged(nameof(this.Id));
            }
        }
    }
}
