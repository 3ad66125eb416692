/*
 * Builds and drives the star row and feedback buttons of a sales rating card. SetViewModel fills
 * starLayout from a stored rate: a whole number gives five tappable inactive stars, and a
 * fractional one gives a single active star. It then shows the clean buttons and opinion parts
 * that the message carries. A tap on a star recolours starLayout, pushes the star number into
 * SalesRatingBarViewModel.RatingParameter and shows the improvement buttons only for four or five
 * stars. Feedback buttons toggle their colour and add or remove options in that view model, and
 * Submit only raises SubmitClicked.
 */
using System;


using CommunityToolkit.Maui;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Controls.Locales;

namespace CyneTec.Views.Controls
{
    public partial class SalesRatingBar : ContentView
    {
        /// <summary>
        /// InitializeComponent loads the markup that provides starLayout, the buttons and the
        /// labels, so it has to run before SetViewModel or any handler touches them.
        /// </summary>
        public SalesRatingBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing when rate is null. Stars are only ever added to starLayout here, never
        /// removed, so each call appends to whatever earlier calls left.
        /// </summary>
        public void SetViewModel(double? rate, MessageItemViewModel messageItemViewModel)
        {
            if (rate.HasValue)
            {
                StarStackLayout starParameter1;
                // temp is the fractional part of the rate: 4.0 gives 0 and takes the five-star
                // branch, while 3.5 gives 0.5 and takes the single-star branch.
                double temp = rate.Value - Math.Floor(rate.Value);
                if (temp == 0)
                {
                    // Each of the five stars is a StarStackLayout numbered 1 to 5. It holds a full
                    // StarView with touch off and a transparent 48 wide StackLayout. The tap
                    // recognizer sits on that transparent layout, so the handler receives it as
                    // sender and climbs to its parent for the number.
                    starLayout.Spacing = 12;
                    // Star 1
                    StackLayout tapStar1 = new StackLayout()
                    {
                        BackgroundColor = Colors.Transparent,
                        WidthRequest = 48
                    };
                    starParameter1 = new StarStackLayout()
                    {
                        StarParameter = 1
                    };
                    TapGestureRecognizer tapStarGestureRecognizer1 = new TapGestureRecognizer();
                    tapStarGestureRecognizer1.Tapped += OnStarStackLayoutTappedAsync;
                    tapStar1.GestureRecognizers.Add(tapStarGestureRecognizer1);
                    // The star is drawn full in InactiveWhiteStarColor; once a star is tapped,
                    // colour rather than fill marks which stars are chosen.
                    starParameter1.Children.Add(new StarView
                    {
                        ColorOn = GetThemeColor("InactiveWhiteStarColor"),
                        EnableTouchEvents = false,
                        HeightRequest = 48,
                        HorizontalOptions = LayoutOptions.Center,
                        RatingFillType = StarView.RatingType.Full,
                        WidthRequest = 48
                    });
                    // The tap layout is added after the StarView because the handlers read
                    // Children[0] as the StarView.
                    starParameter1.Children.Add(tapStar1);
                    starLayout.Children.Add(starParameter1);
                    // Star 2
                    StackLayout tapStar2 = new StackLayout()
                    {
                        AutomationId = "tapStar2",
                        BackgroundColor = Colors.Transparent,
                        WidthRequest = 48
                    };
                    StarStackLayout starParameter2 = new StarStackLayout()
                    {
                        StarParameter = 2
                    };
                    
                    TapGestureRecognizer tapStarGestureRecognizer2 = new TapGestureRecognizer();
                    tapStarGestureRecognizer2.Tapped += OnStarStackLayoutTappedAsync;
                    tapStar2.GestureRecognizers.Add(tapStarGestureRecognizer2);
                    starParameter2.Children.Add(new StarView
                    {
                        ColorOn = GetThemeColor("InactiveWhiteStarColor"),
                        EnableTouchEvents = false,
                        HeightRequest = 48,
                        HorizontalOptions = LayoutOptions.Center,
                        RatingFillType = StarView.RatingType.Full,
                        WidthRequest = 48

                    });
                    starParameter2.Children.Add(tapStar2);
                    starLayout.Children.Add(starParameter2);
                    // Star 3
                    StackLayout tapStar3 = new StackLayout()
                    {
                        AutomationId = "tapStar3",
                        BackgroundColor = Colors.Transparent,
                        WidthRequest = 48
                    };
                    StarStackLayout starParameter3 = new StarStackLayout()
                    {
                        StarParameter = 3
                    };
                    TapGestureRecognizer tapStarGestureRecognizer3 = new TapGestureRecognizer();
                    tapStarGestureRecognizer3.Tapped += OnStarStackLayoutTappedAsync;
                    tapStar3.GestureRecognizers.Add(tapStarGestureRecognizer3);
                    starParameter3.Children.Add(new StarView
                    {
                        ColorOn = GetThemeColor("InactiveWhiteStarColor"),
                        EnableTouchEvents = false,
                        HeightRequest = 48,
                        HorizontalOptions = LayoutOptions.Center,
                        RatingFillType = StarView.RatingType.Full,
                        WidthRequest = 48
                    });
                    starParameter3.Children.Add(tapStar3);
                    starLayout.Children.Add(starParameter3);
                    // Star 4
                    StackLayout tapStar4 = new StackLayout()
                    {
                        AutomationId = "tapStar4",
                        BackgroundColor = Colors.Transparent,
                        WidthRequest = 48
                    };
                    StarStackLayout starParameter4 = new StarStackLayout()
                    {
                        StarParameter = 4
                    };
                    TapGestureRecognizer tapStarGestureRecognizer4 = new TapGestureRecognizer();
                    tapStarGestureRecognizer4.Tapped += OnStarStackLayoutTappedAsync;
                    tapStar4.GestureRecognizers.Add(tapStarGestureRecognizer4);
                    starParameter4.Children.Add(new StarView
                    {
                        ColorOn = GetThemeColor("InactiveWhiteStarColor"),
                        EnableTouchEvents = false,
                        HeightRequest = 48,
                        HorizontalOptions = LayoutOptions.Center,
                        RatingFillType = StarView.RatingType.Full,
                        WidthRequest = 48
                    });
                    starParameter4.Children.Add(tapStar4);
                    starLayout.Children.Add(starParameter4);
                    // Star 5
                    StackLayout tapStar5 = new StackLayout()
                    {
                        AutomationId = "tapStar5",
                        BackgroundColor = Colors.Transparent,
                        WidthRequest = 48
                    };
                    StarStackLayout starParameter5 = new StarStackLayout()
                    {
                        StarParameter = 5
                    };
                    TapGestureRecognizer tapStarGestureRecognizer5 = new TapGestureRecognizer();
                    tapStarGestureRecognizer5.Tapped += OnStarStackLayoutTappedAsync;
                    tapStar5.GestureRecognizers.Add(tapStarGestureRecognizer5);
                    starParameter5.Children.Add(new StarView
                    {
                        ColorOn = GetThemeColor("InactiveWhiteStarColor"),
                        EnableTouchEvents = false,
                        HeightRequest = 48,
                        HorizontalOptions = LayoutOptions.Center,
                        RatingFillType = StarView.RatingType.Full,
                        WidthRequest = 48
                    });
                    starParameter5.Children.Add(tapStar5);
                    starLayout.Children.Add(starParameter5);
                }
                else
                {
                    // Star 1
                    starParameter1 = new StarStackLayout();
                    // The single star carries the truncated rate, 3 for 3.5, which the width sum
                    // below multiplies. It gets no tap recognizer, so this row cannot be re-rated
                    // by tapping.
                    starParameter1.StarParameter = (int)rate;


                    starParameter1.Children.Add(new StarView
                    {
                        ColorOn = GetThemeColor("ActiveStarColor"),
                        EnableTouchEvents = false,
                        HeightRequest = 48,
                        HorizontalOptions = LayoutOptions.Center,
                        RatingFillType = StarView.RatingType.Full,
                        WidthRequest = 48
                    });

                    starLayout.Children.Add(starParameter1);
                }

                // All six feedback buttons and the rating label start hidden. Only the two clean
                // buttons can be shown again here, from the message's FeedBackOptions.
                buttonExternalClean.IsVisible = false;
                buttonInternalClean.IsVisible = false;
                buttonCompletedModelDisplay.IsVisible = false;
                buttonAttitude.IsVisible = false;
                buttonExplanation.IsVisible = false;
                buttonSpeed.IsVisible = false;

                labelTextRating.IsVisible = false;

                // Null or empty options leave everything hidden. Any option at all, even one of
                // another improvement type, shows labelTextRating.
                if (messageItemViewModel != null && messageItemViewModel.FeedBackOptions != null && messageItemViewModel.FeedBackOptions.Count > 0)
                {
                    foreach (var item in messageItemViewModel.FeedBackOptions)
                    {
                        if (item.ImprovementType == ImprovementType.CleanIn)
                        {
                            buttonInternalClean.IsVisible = true;
                        }
                        if (item.ImprovementType == ImprovementType.CleanOutSide)
                        {
                            buttonExternalClean.IsVisible = true;
                        }
                    }

                    labelTextRating.IsVisible = true;
                }

                // The row width is one 48 wide star plus 48 + 12 per further star. In the
                // whole-number branch that counts every star in starLayout: on a first call the
                // five built ones and the five added here give 48 + 9 * 60 = 588. In the
                // fractional branch it counts the StarParameter, so 3.5 truncates to 3, giving
                // 48 + 3 * 60 = 228.
                starLayout.WidthRequest = 48 + ((temp == 0 ? starLayout.Children.Count - 1 : starParameter1.StarParameter) * (48 + 12));
                // The caption is looked up in the localized strings by its key.
                labelRatingMaintenance.Text = GlobalSetting.Instance.Lang.Get("MessageDetailPage_UserFeedback_Rated");
                labelRatingMaintenance.VerticalOptions = LayoutOptions.Center;

                // A stored survey shows the improvement area, the opinion label and the survey
                // text, and records the truncated rate as CurrentStarClick. A SurveySatisfaction
                // of 0 paints all six buttons STAR_ON_COLOR. Without a survey the improvement area
                // is hidden.
                if (messageItemViewModel != null && messageItemViewModel.SurveySatisfaction != null)
                {
                    labelTextRating.IsVisible = true;
                    improvementStack.IsVisible = true;
                    if (messageItemViewModel.SurveySatisfaction == 0)
                    {
                        buttonExternalClean.TextColor = STAR_ON_COLOR;
                        buttonInternalClean.TextColor = STAR_ON_COLOR;
                        buttonCompletedModelDisplay.TextColor = STAR_ON_COLOR;
                        buttonAttitude.TextColor = STAR_ON_COLOR;
                        buttonExplanation.TextColor = STAR_ON_COLOR;
                        buttonSpeed.TextColor = STAR_ON_COLOR;
                    }

                    labelOpinion.IsVisible = true;
                    editorOpinion.Text = messageItemViewModel.SurveyBody;
                    CurrentStarClick = (int)rate;
                }
                else
                {
                    improvementStack.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// The sender is the view carrying the recognizer. When it is not a StarStackLayout, its
        /// parent has to be one, as for the transparent tap layouts built in SetViewModel, or the
        /// cast throws.
        /// </summary>
        private async void OnStarStackLayoutTappedAsync(object sender, EventArgs e)
        {
            StarStackLayout mView = sender as StarStackLayout ?? (StarStackLayout)((Element)sender).Parent;
            int parameter = mView.StarParameter;

            if (starLayout?.Children?.Count > 0)
            {
                // Every child of starLayout must be a StarStackLayout whose first child is a
                // StarView. Indexes below parameter turn on: tapping star 3 colours indexes 0 to 2
                // STAR_ON_COLOR and every later one, including stars appended by repeated
                // SetViewModel calls, STAR_OFF_COLOR.
                for (int i = 0; i < starLayout.Children.Count; i++)
                {
                    StarStackLayout starStackLayout = (StarStackLayout)starLayout.Children[i];
                    StarView star = (StarView)starStackLayout.Children[0];

                    star.ColorOn = i < parameter ? STAR_ON_COLOR : STAR_OFF_COLOR;
                }
            }

            // Until SalesRatingBarViewModel is assigned, a tap only changes the star colours.
            if (SalesRatingBarViewModel != null)
            {
                CurrentStarClick = parameter;
                // Detaching before the write keeps this tap's own RatingParameter change from
                // reaching SalesRatingBarViewModelPropertyChanged. Reattaching afterwards leaves a
                // single subscription from this path, however often stars are tapped.
                SalesRatingBarViewModel.PropertyChanged -= SalesRatingBarViewModelPropertyChanged;
                SalesRatingBarViewModel.RatingParameter = parameter;
                SalesRatingBarViewModel.PropertyChanged += SalesRatingBarViewModelPropertyChanged;

                // Four or five stars show the improvement buttons and their label. One to three
                // stars hide them and reset every button through BtnClickColor, which for this
                // argument gives STAR_OFF_COLOR.
                if (CurrentStarClick > 3)
                {
                    improvementStack.IsVisible = true;
                    labelTextRating.IsVisible = true;
                    if (parameter == 0)
                    {
                        BtnClickColor("#ff9900");
                    }
                }
                else
                {
                    improvementStack.IsVisible = false;
                    labelTextRating.IsVisible = false;
                    BtnClickColor("#939598");
                }

                // Once the view model is set, the submit text turns white after any tap.
                buttonSubmit.TextColor = Colors.White;
            }
        }

        public event EventHandler SubmitClicked;

        public SalesRatingBarViewModel SalesRatingBarViewModel { get; set; }

        /// <summary>
        /// Raises SubmitClicked with empty event args; no rating or option data travels with the
        /// event.
        /// </summary>
        private async void buttonSubmit_ClickedAsync(object sender, EventArgs e)
        {
            SubmitClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// When CanAddFeedbackOption is true, the pressed index becomes SelectedFeedbackIndex.
        /// Otherwise the option is removed by the button's name. Without a view model the press is
        /// ignored.
        /// </summary>
        private void PressOnParameter(PressedButtonData pressedButtonData)
        {
            if (SalesRatingBarViewModel != null)
            {
                if (SalesRatingBarViewModel.CanAddFeedbackOption)
                {
                    SalesRatingBarViewModel.SelectedFeedbackIndex = pressedButtonData.Index;
                }
                else
                {
                    SalesRatingBarViewModel.RemoveFeedbackOptions(pressedButtonData.Name);
                }
            }
        }

        /// <summary>
        /// The name is the button's StyleId. The index is its position in the fixed six-button
        /// order, ExternalClean 0 through Speed 5, or -1 for any other button. The view model is
        /// told before the colour flips.
        /// </summary>
        public void buttonOpinion_Clicked(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            string name = b.StyleId;
            int index = Array.IndexOf(new Button[] {
                buttonExternalClean, buttonInternalClean, buttonCompletedModelDisplay,
                buttonAttitude, buttonExplanation, buttonSpeed }, b);

            PressOnParameter(new PressedButtonData(name, index));

            // Each of the six names toggles between STAR_OFF_COLOR and STAR_ON_COLOR. A colour
            // that is neither becomes STAR_OFF_COLOR, and a button with any other StyleId keeps
            // its colour.
            if (name == "buttonExternalClean")
            {
                b.TextColor = b.TextColor == STAR_OFF_COLOR ? STAR_ON_COLOR : STAR_OFF_COLOR;
            }
            else if (name == "buttonInternalClean")
            {
                b.TextColor = b.TextColor == STAR_OFF_COLOR ? STAR_ON_COLOR : STAR_OFF_COLOR;
            }
            else if (name == "buttonCompletedModelDisplay")
            {
                b.TextColor = b.TextColor == STAR_OFF_COLOR ? STAR_ON_COLOR : STAR_OFF_COLOR;
            }
            else if (name == "buttonAttitude")
            {
                b.TextColor = b.TextColor == STAR_OFF_COLOR ? STAR_ON_COLOR : STAR_OFF_COLOR;
            }
            else if (name == "buttonExplanation")
            {
                b.TextColor = b.TextColor == STAR_OFF_COLOR ? STAR_ON_COLOR : STAR_OFF_COLOR;
            }
            else if (name == "buttonSpeed")
            {
                b.TextColor = b.TextColor == STAR_OFF_COLOR ? STAR_ON_COLOR : STAR_OFF_COLOR;
            }
        }

        /// <summary>
        /// Runs only while stkRating has exactly five children, and then recolours the first five
        /// entries of starLayout: with RatingParameter 3, indexes 0 to 2 turn orange and 3 and 4
        /// white. starLayout must then hold at least five StarStackLayout children, or the indexing
        /// throws.
        /// </summary>
        private void SalesRatingBarViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (SalesRatingBarViewModel != null)
            {
                if (stkRating?.Children?.Count == 5)
                {
                    for (int i = 0; i < stkRating?.Children?.Count; i++)
                    {
                        StarStackLayout starStackLayout = (StarStackLayout)starLayout.Children[i];
                        StarView star = (StarView)starStackLayout.Children[0];

                        star.ColorOn = i > SalesRatingBarViewModel.RatingParameter - 1 ? Colors.White : Colors.Orange;
                    }
                }
            }
        }

        /// <summary>
        /// Null buttons are skipped. The argument is only compared with "0": "0" gives
        /// STAR_ON_COLOR, and any other string, such as the hex colours the tap handler passes,
        /// gives STAR_OFF_COLOR.
        /// </summary>
        private void BtnClickColor(string color)
        {
            Button[] buttons = new Button[] {
                buttonExternalClean, buttonInternalClean, buttonCompletedModelDisplay,
                buttonAttitude, buttonExplanation, buttonSpeed };
            foreach (var button in buttons)
            {
                if (button != null)
                {
                    button.TextColor = color == "0" ? STAR_ON_COLOR : STAR_OFF_COLOR;
                }
            }
        }
    }

    /// <summary>
    /// Carries a feedback button's StyleId and its position from buttonOpinion_Clicked to
    /// PressOnParameter.
    /// </summary>
    public class PressedButtonData
    {
        public int Index { get; set; }
        public string Name { get; set; }

        public PressedButtonData(string name, int index)
        {
            Index = index;
            Name = name;
        }
    }
}
