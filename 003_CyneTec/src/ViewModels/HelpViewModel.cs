using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;

namespace CyneTec.ViewModels
{
    public partial class HelpViewModel : BaseViewModel, IContactCenterInfo
    {
        /// <summary>
        /// Gets  Question List to view
        /// </summary>
        [ObservableProperty]
        IEnumerable<QuestionAndAnswer> _questionAndAnswers;

        /// <summary>
        /// Gets the Contact informations
        /// </summary>
        public IEnumerable<ContactCenterInfo> ContactCenterInfo
        {
            get { return _contactCenterInfo; }
            set
            {
                if (!Equals(_contactCenterInfo, value))
                {
                    _contactCenterInfo = value;
                    OnPropertyChanged(); 
                }
            }
        }
        IEnumerable<ContactCenterInfo> _contactCenterInfo;

        /// <summary>
        /// Gets whether the question group is corresponding to the selected locale
        /// </summary>
        bool _isLoyaltyProgram => Locale == "ID";

        /// <summary>
        /// Initializes a new instance of the <see cref="HelpViewModel"/> class.
        /// </summary>
        /// <param name="dataService">Data service</param>
        public HelpViewModel(IDataService dataService)
          : base(dataService, true, true, false, true)
        {
            // Starting empty makes the first LoadDataAsync fetch.
            QuestionAndAnswers = new List<QuestionAndAnswer>();
        }

        partial void OnQuestionAndAnswersChanged(IEnumerable<QuestionAndAnswer> value)
        {
            OnPropertyChanged(nameof(HideAnswerCommand));
            OnPropertyChanged(nameof(QuestionAndAnswers));
        }

        /// <summary>
        /// Show the answers of the question
        /// </summary>
        /// <param name="obj">Selected Question</param>
        [RelayCommand]
        void ShowAnswers(Question obj)
        {
            // Only the question whose name equals the localized check header shows its answers
            // without bold. The flag is never reset.
            if (obj.Name == I18nHelper.Get("Answer_Header_Check"))
            {
                foreach (var subCategory in obj.Answers)
                {
                    subCategory.IsAnswerLv2WithoutBold = true;
                }
            }
            // revert toggle
            obj.IsExpanded = !obj.IsExpanded;

            // if it not expand to collapse, then record log view
            if (obj.IsExpanded) BelbeRixHelper.Treasure("FAQPage", obj.Id);
        }

        /// <summary>
        /// Hide the answers of the question
        /// </summary>
        /// <param name="obj">Selected Question</param>
        [RelayCommand]
        void HideAnswer(Answer obj)
        {
            // Expanding happens per question, so collapsing goes through the first question that
            // holds this answer. If none holds it, nothing changes.
            var selectedQuestion = QuestionAndAnswers
                .SelectMany(qna => qna.SubCategories)
                .SelectMany(subCategory => subCategory.Questions)
                .FirstOrDefault(q => q.Answers.Contains(obj));

            if (selectedQuestion != null)
            {
                selectedQuestion.IsExpanded = false;
            }
        }

        /// <summary>
        /// Loads the FAQ data
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            IsBusy = true;
            // Fetches only while the list is empty, so a later call keeps the loaded FAQ and
            // contact channels. A locale that filters out every category fetches again on each
            // load.
            if (!(QuestionAndAnswers?.Any() ?? false))
            {
                var faqs = await DataService.GetFAQAsync(false);
                if (faqs != null)
                {
                    if (faqs.QuestionAndAnswer?.Count() > 0)
                    {
                        // Outside the "ID" locale, categories whose name matches the localized
                        // loyalty-program title are dropped. The Where is deferred, so this filter
                        // runs again every time the list is enumerated, including in HideAnswer.
                        QuestionAndAnswers = _isLoyaltyProgram ? faqs.QuestionAndAnswer
                             : faqs.QuestionAndAnswer.Where(x => !x.Category.Equals(I18nHelper.Get("QuestionAndAnswer_Location_LoyaltyProgram")));
                    }
                }
                // Runs even when the FAQ fetch returns null, which clears the contact channels.
                ContactCenterInfo = faqs?.ContactCenterInfo;
            }
            IsBusy = false;
        }

        /// <summary>
        /// Contact the contact center
        /// </summary>
        /// <param name="obj">ContactCenterInfo model</param>
        [RelayCommand]
        private async Task ContactCenterAsync(object obj)
        {
            // The parameter must be a ContactCenterInfo or the cast throws. The tap is logged
            // before the channel opens.
            BelbeRixHelper.Treasure(this, string.Format(Constant.BelbeRixScreenId.ContactCenterEvent, ((ContactCenterInfo)obj).Type));
            await DataService.ExecuteBrowserAsync(((ContactCenterInfo)obj).Value, ((ContactCenterInfo)obj).Type);
        }
    }
}
