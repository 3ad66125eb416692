/*
 * A rating control that loads the stored sales rating for the bound sales history and lets the
 * user pick one to five stars and feedback buttons. It then submits them and locks itself once a
 * rating exists. OnBindingContextChanged fetches the stored rating, and a non-zero value sets
 * _isRated; after that, the star tap and feedback button handlers return early. StarRatingChanged
 * redraws the stars, the category texts and the submit button from one value.
 * CategoryButtonColorChanged mirrors the Ev fields of salesRating onto the six buttons. A
 * successful submit stores the sent values in salesRating and calls UpdateUIRating, which sets
 * _isRated and turns the control read-only.
 */
#nullable disable
using Microsoft.Maui.Controls.Xaml;
using System.Threading.Tasks;
using CyneTec.Apis;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Models.Mutations;
using CyneTec.Views.Themes;

namespace CyneTec.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SalesRatingBar : ContentView
    {
        /// <summary>
        /// Star value currently shown, from 0 to 5; the submit handler sends it as Rating and
        /// derives the sign of every Ev field from it.
        /// </summary>
        public int _selectedRating;

        /// <summary>
        /// True once a stored non-zero rating has been loaded or a submit has succeeded; DrawUI
        /// then uses the greyed star color and the input handlers ignore taps.
        /// </summary>
        public bool _isRated;

        /// <summary>
        /// Either the rating loaded from the service or the values just submitted; a null value
        /// makes CategoryButtonColorChanged unselect every button.
        /// </summary>
        public SalesRatingModel salesRating;

        /// <summary>
        /// Created anew on each online binding context change and completed with true after setup;
        /// the early return after a failed fetch leaves it uncompleted.
        /// </summary>
        private TaskCompletionSource<bool> _taskGetSettingRating { get; set; }

        #region Binding Properties

        public DateTimeOffset? OwnerChangedDate
        {
            get => (DateTimeOffset?)GetValue(OwnerChangedDateProperty);
            set
            {
                // A null current value never matches, so it always reaches SetValue.
                if (OwnerChangedDate is DateTimeOffset val && Equals(val, value))
                {
                    return;
                }

                SetValue(OwnerChangedDateProperty, value);
                OnPropertyChanged();
            }
        }

        public Parameters ParameterMessage
        {
            get => (Parameters)GetValue(ParameterMessageProperty);
            set
            {
                if (Equals(ParameterMessage, value))
                {
                    return;
                }

                SetValue(ParameterMessageProperty, value);
                // HasExpiredRating is computed from ParameterMessage.PurchaseDate, so bindings on
                // it must refresh when the parameters change.
                OnPropertyChanged(nameof(HasExpiredRating));
            }
        }

        public bool IsVisibleGrid
        {
            get => (bool)GetValue(IsVisibleGridProperty);
            set
            {
                if (IsVisibleGrid == value)
                {
                    return;
                }
                SetValue(IsVisibleGridProperty, value);
            }
        }
        /// <summary>
        /// Needs one selection in each group: external clean, internal clean or completed model
        /// display, and attitude, explanation or speed; for example, speed alone gives false.
        /// </summary>
        private bool _isSelectedOpinion => (buttonExternalClean.IsSelected || buttonInternalClean.IsSelected || buttonCompletedModelDisplay.IsSelected) && (buttonAttitude.IsSelected || buttonExplanation.IsSelected || buttonSpeed.IsSelected);
        public bool HasExpiredRating
        {
            get
            {
                if (ParameterMessage is not null)
                {
                    if (ParameterMessage.PurchaseDate is not null)
                    {
                        // Compares local calendar dates only; with a purchase on day 0, days 0 to
                        // 30 are open and day 31 onward is expired. A missing PurchaseDate counts
                        // as expired, while a missing ParameterMessage counts as not expired.
                        return ParameterMessage.PurchaseDate.Value.LocalDateTime.AddDays(30).Date < DateTimeOffset.Now.LocalDateTime.Date;
                    }
                    return true;
                }
                return false;
            }
        }


        #endregion

        public SalesRatingBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When offline, only the rating panel is shown, with submit disabled, and nothing is
        /// fetched; when online, the stored rating for ParameterMessage.SalesHistoryId is loaded
        /// before the panel is shown.
        /// </summary>
        protected override async void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                stkRating.IsVisible = true;
                buttonSubmit.IsEnabled = false;
            }
            else
            {
                _taskGetSettingRating = new TaskCompletionSource<bool>();

                templateID.BindingContext = ParameterMessage;
                templateID.IsVisible = true;

                if (ParameterMessage is not null && !string.IsNullOrEmpty(ParameterMessage.SalesHistoryId))
                {
                    ApiResult<SalesRatingModel> response = await ServiceHelper.GetService<IDataService>().GetSalesRatingAsync(ParameterMessage.SalesHistoryId);
                    if (!response.IsSuccess)
                    {
                        // Only these three codes show an alert, but every failed fetch returns
                        // before the panel is made visible and before the task is completed.
                        if (response.Result.Code == "E001" || response.Result.Code == "E002" || response.Result.Code == "E003")
                        {
                            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Message"), I18nHelper.Get("Common_ApiError_Title"));
                        }
                        return;
                    }
                    salesRating = response.Data;

                    if (salesRating is not null)
                    {
                        // A rating of 0 means nothing has been stored yet, so the comment editor
                        // stays editable; a non-zero rating shows the stored comment, locks the
                        // editor and hides submit.
                        if (salesRating.Rating == 0)
                        {
                            improvementStack.IsVisible = false;
                            _isRated = false;
                            editorOpinion.IsEnabled = true;
                        }
                        else
                        {
                            editorOpinion.IsEnabled = false;
                            _isRated = true;
                            improvementStack.IsVisible = true;
                            editorOpinion.Text = salesRating.Comment;
                            buttonSubmit.IsVisible = false;
                        }
                        // Runs after _isRated is set, so DrawUI picks the greyed color for an
                        // existing rating.
                        StarRatingChanged(salesRating.Rating);
                    }
                }

                buttonSubmit.IsEnabled = false;
                // Enables the six buttons only when no rating exists and preselects those whose
                // stored Ev value is non-zero.
                CategoryButtonColorChanged(!_isRated);
                stkRating.IsVisible = true;
                // Removes the explicit styles from these labels and the editor when IsVisibleGrid
                // is set.
                if (IsVisibleGrid)
                {
                    labelAttitude.Style = null;
                    labelOpinion.Style = null;
                    labelSpeed.Style = null;
                    labelExternalClean.Style = null;
                    labelExplanation.Style = null;
                    labelInternalClean.Style = null;
                    labelTextRating.Style = null;
                    labelCompletedModelDisplay.Style = null;
                    editorOpinion.Style = null;
                    labelRatingMaintenance.Style = null;
                    labelNotification.Style = null;
                }


                labelTextRating.Text = I18nHelper.Get("SalesRating_Sentence_Default");
                _taskGetSettingRating.TrySetResult(true);
            }
        }

        /// <summary>
        /// The checks run in order: connectivity, then expiry for unrated items, then the rated
        /// state; an expired item that is already rated returns without an alert.
        /// </summary>
        private async void OnStarStackLayoutTappedAsync(object sender, EventArgs args)
        {
            bool checkInternet = await ErrorHelper.CheckInternetRequiredAsync();
            if (!checkInternet)
            {
                return;
            }

            if (HasExpiredRating && !_isRated)
            {
                await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("MessageDetailPage_SalesRating_RatingHasExpired_Text"), string.Empty);
                return;
            }

            if (_isRated == true)
            {
                return;
            }

            StarRatingChanged((sender as StarStackLayout).StarParameter);
            LabelRatingChanged(_selectedRating);
            // The buttons are cleared because their texts switch between positive and negative
            // wording when the value crosses from 3 to 4, so after a tap submit always ends
            // disabled.
            ResetImprovementStatus();

            improvementStack.IsVisible = true;
            buttonSubmit.IsVisible = false;
            buttonSubmit.IsEnabled = _isSelectedOpinion;
            buttonSubmit.IsVisible = true;
        }

        /// <summary>
        /// Order matters: DrawUI reads _isRated for the star colors, and _selectedRating is updated
        /// before the submit check below uses it.
        /// </summary>
        private void StarRatingChanged(int newValue)
        {
            DrawUI(newValue);
            LabelCategoryChanged(newValue);
            _selectedRating = newValue;

            buttonSubmit.IsVisible = false;
            // Both conditions are required; for example, 4 stars with no buttons selected leaves
            // submit disabled.
            buttonSubmit.IsEnabled = _selectedRating > 0 && _isSelectedOpinion;

            if (!_isRated)
            {
                buttonSubmit.IsVisible = true;
            }
        }

        private void LabelRatingChanged(int newValue)
        {
            // Values 1 to 3 share one sentence and 4 to 5 another; 0 or any other value gives the
            // default sentence.
            labelTextRating.Text = (newValue) switch
            {
                1 => I18nHelper.Get("SalesRating_Sentence_1_2_3"),
                2 => I18nHelper.Get("SalesRating_Sentence_1_2_3"),
                3 => I18nHelper.Get("SalesRating_Sentence_1_2_3"),
                4 => I18nHelper.Get("SalesRating_Sentence_4_5"),
                5 => I18nHelper.Get("SalesRating_Sentence_4_5"),
                _ => I18nHelper.Get("SalesRating_Sentence_Default"),
            };
        }

        private void LabelCategoryChanged(int newValue)
        {
            // A value of 0 (nothing chosen) and 4 to 5 use the positive texts, while 1 to 3 and
            // values below 0 use the negative ones.
            if (newValue > 3 || newValue == 0)
            {
                labelInternalClean.Text = I18nHelper.Get("MessageDetailPage_SalesRating_InternalClean");
                labelExplanation.Text = I18nHelper.Get("MessageDetailPage_SalesRating_ClearExplanation");
                labelExternalClean.Text = I18nHelper.Get("MessageDetailPage_SalesRating_ExternalClean");
                labelCompletedModelDisplay.Text = I18nHelper.Get("MessageDetailPage_SalesRating_CompletedModelDisplay");
                labelAttitude.Text = I18nHelper.Get("MessageDetailPage_SalesRating_GoodAttitude");
                labelSpeed.Text = I18nHelper.Get("MessageDetailPage_SalesRating_Speedy");
                return;
            }

            labelInternalClean.Text = I18nHelper.Get("MessageDetailPage_SalesRating_InternalNotClean");
            labelExplanation.Text = I18nHelper.Get("MessageDetailPage_SalesRating_UnclearExplanation");
            labelExternalClean.Text = I18nHelper.Get("MessageDetailPage_SalesRating_ExternalNotClean");
            labelCompletedModelDisplay.Text = I18nHelper.Get("MessageDetailPage_SalesRating_UncompletedModelDisplay");
            labelAttitude.Text = I18nHelper.Get("MessageDetailPage_SalesRating_BadAttitude");
            labelSpeed.Text = I18nHelper.Get("MessageDetailPage_SalesRating_WaitLong");
        }

        private void DrawUI(int selectedValue)
        {
            // -1 is treated as no selection, so no star is lit.
            selectedValue = selectedValue == -1 ? 0 : selectedValue;

            string activeStarColor, inactiveStarColor;
            // A locked rating draws its lit stars in InactiveButtonColor so they look greyed;
            // unlit stars use the same color in both states.
            if (!_isRated)
            {
                activeStarColor = "ActiveStarColor";
                inactiveStarColor = "InactiveWhiteStarColor";
            }
            else
            {
                activeStarColor = "InactiveButtonColor";
                inactiveStarColor = "InactiveWhiteStarColor";
            }

            // The first selectedValue stars get the active color and the rest the inactive one;
            // starLayout must hold five StarStackLayout children, each with a StarView first, and
            // values above 5 would index past them.
            for (int i = 0; i < selectedValue; i++)
            {
                ((StarView)(starLayout.Children[i] as StarStackLayout).Children[0]).ColorOn = ThemeUtil.GetResourceColorByKey(activeStarColor);
            }
            for (int i = selectedValue; i < 5; i++)
            {
                ((StarView)(starLayout.Children[i] as StarStackLayout).Children[0]).ColorOn = ThemeUtil.GetResourceColorByKey(inactiveStarColor);
            }
        }

        /// <summary>
        /// Toggles the tapped FeedbackButton and recomputes whether submit is enabled from the two
        /// button groups.
        /// </summary>
        private void buttonOpinion_Clicked(object sender, EventArgs e)
        {
            if (_isRated)
            {
                return;
            }
            (sender as FeedbackButton).IsSelected = !(sender as FeedbackButton).IsSelected;

            buttonSubmit.IsVisible = false;
            buttonSubmit.IsEnabled = _isSelectedOpinion;
            buttonSubmit.IsVisible = true;
        }

        /// <summary>
        /// The guards run in order: connectivity and a busy view model, then maintenance, then
        /// expiry; each of them returns without sending.
        /// </summary>
        private async void buttonSubmit_ClickedAsync(object sender, EventArgs e)
        {
            bool checkInternet = await ErrorHelper.CheckInternetRequiredAsync();
            if (!checkInternet || App.CurrentViewModel.IsBusy)
            {
                return;
            }

            //Check: Maintenance
            if (ServiceUpdateHelper.IsUnderMaintenance)
            {
                ErrorHelper.ShowMaintenanceDialog();
                return;
            }


            if (HasExpiredRating)
            {
                await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("MessageDetailPage_SalesRating_RatingHasExpired_Text"), string.Empty);
                return;
            }

            // Disabled before the awaited call, so a second tap cannot send again while the
            // request is pending.
            buttonSubmit.IsEnabled = false;

            // 1 to 3 stars give -1, 4 to 5 give 1, and anything else gives 0; each selected
            // category's Ev field gets this value and unselected ones get 0.
            int ev = _selectedRating switch
            {
                1 => -1,
                2 => -1,
                3 => -1,
                4 => 1,
                5 => 1,
                _ => 0,
            };

            // Categories are numbered 1 to 6 in a fixed order and joined with "-"; for example,
            // external clean and speed give "1-6".
            List<int> selectedCategories = [];

            if (buttonExternalClean.IsSelected)
            {
                selectedCategories.Add(1);
            }

            if (buttonInternalClean.IsSelected)
            {
                selectedCategories.Add(2);
            }

            if (buttonCompletedModelDisplay.IsSelected)
            {
                selectedCategories.Add(3);
            }

            if (buttonAttitude.IsSelected)
            {
                selectedCategories.Add(4);
            }

            if (buttonExplanation.IsSelected)
            {
                selectedCategories.Add(5);
            }

            if (buttonSpeed.IsSelected)
            {
                selectedCategories.Add(6);
            }

            // The category event is sent only when at least one button is selected, and the
            // comment event only when the editor text is not empty.
            if (selectedCategories.Count > 0)
            {
                BelbeRixHelper.Treasure(string.Format(Constant.BelbeRixScreenId.SelectedCategorySalesRatingEvent, string.Join("-", selectedCategories.ToArray())), null);
            }


            if (!string.IsNullOrEmpty(editorOpinion.Text))
            {
                BelbeRixHelper.Treasure("Event | Comment_text-area", null);
            }

            // Always sent, with the star value appended, for example "Event | Rating_Message-4".
            BelbeRixHelper.Treasure("Event | Rating_Message-" + _selectedRating.ToString(), null);


            // ParameterMessage is dereferenced here for SalesHistoryId; for example, 2 stars with
            // speed selected gives Rating 2, EvSpeed -1 and every other Ev 0.
            SalesRatingApplyInput sendAppInput = new()
            {
                Rating = _selectedRating,
                SalesHistoryId = ParameterMessage.SalesHistoryId,
                EvExplanation = buttonExplanation.IsSelected ? ev : 0,
                EvExternalClean = buttonExternalClean.IsSelected ? ev : 0,
                EvCompMdlDisplay = buttonCompletedModelDisplay.IsSelected ? ev : 0,
                EvInternalClean = buttonInternalClean.IsSelected ? ev : 0,
                EvAttitude = buttonAttitude.IsSelected ? ev : 0,
                EvSpeed = buttonSpeed.IsSelected ? ev : 0,
                Comment = editorOpinion.Text
            };

            // The local model is built from the submitted values before the API call.
            // UpdateUIRating then locks the control with these choices when the call succeeds.
            salesRating = new SalesRatingModel
            {
                Rating = sendAppInput.Rating,
                EvExternalClean = sendAppInput.EvExternalClean,
                EvInternalClean = sendAppInput.EvInternalClean,
                EvCompMdlDisplay = sendAppInput.EvCompMdlDisplay,
                EvAttitude = sendAppInput.EvAttitude,
                EvExplanation = sendAppInput.EvExplanation,
                EvSpeed = sendAppInput.EvSpeed,
                Comment = sendAppInput.Comment
            };

            Models.Mutations.SalesRatingApplyModel result = await ServiceHelper.GetService<IDataService>().ApplySalesRatingAsync(sendAppInput);

            // Android shows the thanks through the device service dialog and other platforms
            // through AlertHelper; code E005 shows the expiry text and any other failure shows an
            // error alert.
            if (result.Status == ApiStatus.Success)
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    await ServiceHelper.GetService<IDeviceService>().CustomDialogAsync(I18nHelper.Get("MessageDetailPage_SalesRating_TitleThanksForYourEvaluation"), I18nHelper.Get("MessageDetailPage_SalesRating_ThanksForYourEvaluation"), string.Empty, "OK");
                }
                else
                {
                    await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("MessageDetailPage_SalesRating_ThanksForYourEvaluation"), I18nHelper.Get("MessageDetailPage_SalesRating_TitleThanksForYourEvaluation"));
                }
            }
            else if (result.Code == "E005")
            {
                await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("MessageDetailPage_SalesRating_RatingHasExpired_Text"), string.Empty);
            }
            else
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("MessageDetailPage_SalesRating_RatingMaintenance_Error"), null);
            }
            // Only a successful submit turns the control read-only; otherwise submit is enabled
            // again so the rating can be sent once more.
            if (result.Status == ApiStatus.Success)
            {
                UpdateUIRating();
            }
            else
            {
                buttonSubmit.IsEnabled = _selectedRating > 0 && _isSelectedOpinion;
            }
        }

        /// <summary>
        /// Does nothing when salesRating is null; otherwise _isRated is set first, so the calls
        /// below disable the buttons, grey the stars and keep submit hidden.
        /// </summary>
        private void UpdateUIRating()
        {
            if (salesRating is not null)
            {
                _isRated = true;
                buttonSubmit.IsVisible = false;
                CategoryButtonColorChanged(!_isRated);
                StarRatingChanged(salesRating.Rating);
                editorOpinion.IsEnabled = false;
                this.editorOpinion.TextColor = ThemeUtil.GetResourceColorByKey("InactiveButtonColor");
            }
        }

        /// <summary>
        /// isActive only controls whether the buttons can be tapped; selection comes from
        /// salesRating, where any non-zero Ev value selects, so -1 and 1 both show selected and a
        /// null model clears all six.
        /// </summary>
        private void CategoryButtonColorChanged(bool isActive)
        {
            buttonAttitude.IsEnabled = isActive;
            buttonAttitude.IsSelected = (salesRating?.EvAttitude ?? 0) != 0;

            buttonCompletedModelDisplay.IsEnabled = isActive;
            buttonCompletedModelDisplay.IsSelected = (salesRating?.EvCompMdlDisplay ?? 0) != 0;

            buttonInternalClean.IsEnabled = isActive;
            buttonInternalClean.IsSelected = (salesRating?.EvInternalClean ?? 0) != 0;

            buttonExplanation.IsEnabled = isActive;
            buttonExplanation.IsSelected = (salesRating?.EvExplanation ?? 0) != 0;

            buttonExternalClean.IsEnabled = isActive;
            buttonExternalClean.IsSelected = (salesRating?.EvExternalClean ?? 0) != 0;

            buttonSpeed.IsEnabled = isActive;
            buttonSpeed.IsSelected = (salesRating?.EvSpeed ?? 0) != 0;
        }

        /// <summary>
        /// Clears all six feedback buttons, including the ones outside the current group.
        /// </summary>
        private void ResetImprovementStatus()
        {
            var feedbackButtons = new List<FeedbackButton> { buttonExternalClean, buttonExplanation, buttonInternalClean, buttonCompletedModelDisplay, buttonAttitude, buttonSpeed };

            feedbackButtons.ForEach(b => b.IsSelected = false);
        }

    }
}
