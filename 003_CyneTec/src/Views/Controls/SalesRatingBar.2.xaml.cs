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
        /// Both colours are resolved once, for the theme active when the control is built. The
        /// toggle and star logic compare TextColor against these exact instances, so a later theme
        /// switch does not update them.
        /// </summary>
        private readonly Color STAR_ON_COLOR = GetThemeColor("ActiveStarColor");
        private readonly Color STAR_OFF_COLOR = GetThemeColor("InactiveWhiteStarColor");

        private int CurrentStarClick;

        private StackLayout stkRating;
        private Label labelRatingMaintenance;
        private StackLayout starLayout;
        private Border templateID;
        private StackLayout improvementStack;
        private Grid improvementGrid;
        private Label labelTextRating;
        private FeedbackButton buttonExternalClean;
        private Label labelExternalClean;
        private FeedbackButton buttonInternalClean;
        private Label labelInternalClean;
        private FeedbackButton buttonCompletedModelDisplay;
        private Label labelCompletedModelDisplay;
        private FeedbackButton buttonAttitude;
        private Label labelAttitude;
        private FeedbackButton buttonExplanation;
        private Label labelExplanation;
        private FeedbackButton buttonSpeed;
        private Label labelSpeed;
        private Label labelOpinion;
        private Editor editorOpinion;
        private Label labelNotification;
        private Button buttonSubmit;

        public SalesRatingBar()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            stkRating = new StackLayout
            {
                IsVisible = false,
                Spacing = 0
            };

            labelRatingMaintenance = new Label
            {
                Margin = new Thickness(0, 0, 0, 15),
                FontSize = (double)GetResource("FontSizeL"),
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)GetResource("CardLabel"),
                VerticalOptions = LayoutOptions.Center
            };
            labelRatingMaintenance.SetValue(Label.TextProperty, Translate("MessageDetailPage_SalesRating_RegisterARating"));
            stkRating.Children.Add(labelRatingMaintenance);

            starLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Spacing = 5
            };
            for (int starParameter = 1; starParameter <= 5; starParameter++)
            {
                starLayout.Children.Add(CreateStar(starParameter));
            }
            stkRating.Children.Add(starLayout);

            templateID = new Border
            {
                Padding = new Thickness(20)
            };
            templateID.SetValue(LocaleAttachedProperties.VisibleForLocaleProperty, ELocalType.ID);
            templateID.BackgroundColor = Colors.Transparent;
            templateID.IsVisible = false;
            templateID.StrokeShape = new Microsoft.Maui.Controls.Shapes.Rectangle();

            Grid purchaseGrid = new Grid
            {
                RowSpacing = 8
            };
            purchaseGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            purchaseGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            purchaseGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            purchaseGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            purchaseGrid.Add(CreatePropertyName("MessageDetailPage_SalesRating_PurchaseDate"), 0, 0);
            purchaseGrid.Add(CreatePropertyValue("ParameterMessage.PurchaseDateDisplay"), 1, 0);
            purchaseGrid.Add(CreatePropertyName("MessageDetailPage_SalesRating_ModelName"), 0, 1);
            purchaseGrid.Add(CreatePropertyValue("ParameterMessage.ModelName"), 1, 1);
            templateID.Content = purchaseGrid;
            stkRating.Children.Add(templateID);

            improvementStack = new StackLayout
            {
                BackgroundColor = Colors.Transparent,
                HorizontalOptions = LayoutOptions.Fill,
                IsVisible = false,
                VerticalOptions = LayoutOptions.Center
            };

            Border improvementBorder = new Border
            {
                Margin = new Thickness(0),
                Padding = new Thickness(4),
                BackgroundColor = Colors.Transparent,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };

            improvementGrid = new Grid
            {
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                IsVisible = true,
                RowSpacing = 12,
                VerticalOptions = LayoutOptions.Fill
            };
            for (int row = 0; row < 6; row++)
            {
                improvementGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            for (int column = 0; column < 3; column++)
            {
                improvementGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            }

            labelTextRating = new Label
            {
                Margin = new Thickness(16, 0),
                FontSize = (double)GetResource("FontSizeL"),
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap,
                Style = (Style)GetResource("CardLabel"),
                VerticalOptions = LayoutOptions.Fill
            };
            labelTextRating.SetValue(Label.TextProperty, Translate("SalesRating_Sentence_Default"));
            Grid.SetColumnSpan(labelTextRating, 3);
            improvementGrid.Add(labelTextRating, 0, 0);

            Label labelDealerFacility = new Label
            {
                Padding = new Thickness(0),
                FontSize = (double)GetResource("FontSizeL"),
                Style = (Style)GetResource("CardLabel")
            };
            labelDealerFacility.SetValue(Label.TextProperty, Translate("MessageDetailPage_SalesRating_DealerFacility"));
            Grid.SetColumnSpan(labelDealerFacility, 3);
            improvementGrid.Add(labelDealerFacility, 0, 1);

            buttonExternalClean = CreateFeedbackButton("buttonExternalClean", "ﳱ");
            buttonExternalClean.FontSize = 30;
            labelExternalClean = CreateFeedbackLabel("MessageDetailPage_SalesRating_ExternalClean");
            labelExternalClean.Padding = new Thickness(0);
            improvementGrid.Add(CreateFeedbackOption(buttonExternalClean, labelExternalClean), 0, 2);

            buttonInternalClean = CreateFeedbackButton("buttonInternalClean", "\uF0E2");
            labelInternalClean = CreateFeedbackLabel("MessageDetailPage_SalesRating_InternalClean");
            improvementGrid.Add(CreateFeedbackOption(buttonInternalClean, labelInternalClean), 1, 2);

            buttonCompletedModelDisplay = CreateFeedbackButton("buttonCompletedModelDisplay", "\uF37C");
            labelCompletedModelDisplay = CreateFeedbackLabel("MessageDetailPage_SalesRating_CompletedModelDisplay");
            improvementGrid.Add(CreateFeedbackOption(buttonCompletedModelDisplay, labelCompletedModelDisplay), 2, 2);

            Label labelSalesPersons = new Label
            {
                Margin = new Thickness(0, 8, 0, 0),
                Padding = new Thickness(0),
                FontSize = (double)GetResource("FontSizeL"),
                Style = (Style)GetResource("CardLabel")
            };
            labelSalesPersons.SetValue(Label.TextProperty, Translate("MessageDetailPage_SalesRating_SalesPersons"));
            Grid.SetColumnSpan(labelSalesPersons, 3);
            improvementGrid.Add(labelSalesPersons, 0, 3);

            buttonAttitude = CreateFeedbackButton("buttonAttitude", "\uF64D");
            labelAttitude = CreateFeedbackLabel("MessageDetailPage_SalesRating_GoodAttitude");
            labelAttitude.Padding = new Thickness(0);
            improvementGrid.Add(CreateFeedbackOption(buttonAttitude, labelAttitude), 0, 4);

            buttonExplanation = CreateFeedbackButton("buttonExplanation", "\uF188");
            buttonExplanation.FontSize = 30;
            labelExplanation = CreateFeedbackLabel("MessageDetailPage_SalesRating_ClearExplanation");
            improvementGrid.Add(CreateFeedbackOption(buttonExplanation, labelExplanation), 1, 4);

            buttonSpeed = CreateFeedbackButton("buttonSpeed", "\uF51B");
            labelSpeed = CreateFeedbackLabel("MessageDetailPage_SalesRating_Speedy");
            labelSpeed.Padding = new Thickness(0, 0, 0, 4);
            improvementGrid.Add(CreateFeedbackOption(buttonSpeed, labelSpeed), 2, 4);

            improvementBorder.Content = improvementGrid;
            improvementStack.Children.Add(improvementBorder);

            labelOpinion = new Label
            {
                Padding = new Thickness(0, 8),
                FontSize = (double)GetResource("FontSizeL"),
                HorizontalOptions = LayoutOptions.Center,
                IsVisible = true,
                Style = (Style)GetResource("CardLabel")
            };
            labelOpinion.SetValue(Label.TextProperty, Translate("MessageDetailPage_SalesRating_AnyComments"));
            improvementStack.Children.Add(labelOpinion);

            Border opinionBorder = new Border
            {
                Margin = new Thickness(16, 0)
            };
            opinionBorder.SetBinding(VisualElement.BackgroundColorProperty, new Binding("EditorBackgroundColor"));
            opinionBorder.SetBinding(Border.StrokeProperty, GetAppThemeBinding("Lv2InputBorder"));
            opinionBorder.Style = (Style)GetResource("InputTextBorder");

            editorOpinion = new Editor();
            editorOpinion.SetValue(EditorAttachedProperties.TextPaddingProperty, new Thickness(8, 16));
            editorOpinion.AutomationId = "editorOpinion";
            editorOpinion.BackgroundColor = Colors.Transparent;
            editorOpinion.HeightRequest = 100;
            editorOpinion.MaxLength = 800;
            editorOpinion.SetValue(Editor.PlaceholderProperty, Translate("MessageDetailPage_SalesRating_EnterYourOpinion"));
            editorOpinion.Style = (Style)GetResource("Lv2InputBox");

            opinionBorder.Content = new ContentView
            {
                Content = editorOpinion
            };
            improvementStack.Children.Add(opinionBorder);

            labelNotification = new Label
            {
                Margin = new Thickness(16, 0),
                FontSize = (double)GetResource("FontSizeM"),
                HorizontalOptions = LayoutOptions.Start,
                Style = (Style)GetResource("CardLabel")
            };
            labelNotification.SetValue(Label.TextProperty, Translate("MessageDetailPage_SalesRating_Notification"));
            improvementStack.Children.Add(labelNotification);

            stkRating.Children.Add(improvementStack);

            buttonSubmit = new Button
            {
                Margin = new Thickness(0, 16, 0, 0),
                AutomationId = "submitEditRating",
                IsEnabled = false
            };
            buttonSubmit.Clicked += buttonSubmit_ClickedAsync;
            buttonSubmit.SetValue(Button.TextProperty, Translate("MessageDetailPage_SalesRating_Submit"));

            CommandView commandView = new CommandView();
            commandView.SetValue(CommandView.TargetViewProperty, buttonSubmit);
            stkRating.Children.Add(commandView);

            Content = stkRating;
        }

        private StarStackLayout CreateStar(int starParameter)
        {
            StarStackLayout starStackLayout = new StarStackLayout();
            // Star 1 gets no AutomationId. Only stars 2 to 5 can be found as "tapStar2" to
            // "tapStar5".
            if (starParameter > 1)
            {
                starStackLayout.AutomationId = "tapStar" + starParameter;
            }
            starStackLayout.BackgroundColor = Colors.Transparent;
            starStackLayout.StarParameter = starParameter;
            starStackLayout.WidthRequest = 40;

            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += OnStarStackLayoutTappedAsync;
            starStackLayout.GestureRecognizers.Add(tapGestureRecognizer);

            StarView star = new StarView
            {
                EnableTouchEvents = false,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.Center,
                RatingFillType = StarView.RatingType.Full,
                WidthRequest = 40
            };
            // This theme binding gives the initial off colour only. A tap later assigns ColorOn
            // directly, and that local value replaces the binding.
            star.SetBinding(StarView.ColorOnProperty, GetAppThemeBinding("InactiveWhiteStarColor"));
            starStackLayout.Children.Add(star);

            return starStackLayout;
        }

        private static Label CreatePropertyName(string textKey)
        {
            Label label = new Label
            {
                Style = (Style)GetResource("LeftAlignPropertyName")
            };
            label.SetValue(Label.TextProperty, Translate(textKey));
            return label;
        }

        private Label CreatePropertyValue(string path)
        {
            Label label = new Label
            {
                Style = (Style)GetResource("Lv2RightAlignPropertyValue")
            };
            // The binding source is this control, so paths such as "ParameterMessage.ModelName"
            // resolve against members of SalesRatingBar, not the BindingContext.
            label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: "{0}", source: this));
            return label;
        }

        private FeedbackButton CreateFeedbackButton(string name, string icon)
        {
            FeedbackButton button = new FeedbackButton
            {
                StyleId = name,
                Text = icon
            };
            button.Clicked += buttonOpinion_Clicked;
            button.SetBinding(Button.TextColorProperty, GetAppThemeBinding("ActiveStarColor"));
            return button;
        }

        private static Label CreateFeedbackLabel(string textKey)
        {
            Label label = new Label
            {
                Margin = new Thickness(0, 4, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)GetResource("CardLabel")
            };
            label.SetValue(Label.TextProperty, Translate(textKey));
            return label;
        }

        private static StackLayout CreateFeedbackOption(Button button, Label label)
        {
            StackLayout stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical
            };
            stackLayout.Children.Add(button);
            stackLayout.Children.Add(label);
            return stackLayout;
        }

        private static object GetResource(string key)
        {
            // Indexing Resources throws if the key is missing, so every style and font-size key
            // used above must be defined in the application resources.
            return Application.Current.Resources[key];
        }

        private static object Translate(string key)
        {
            // ProvideValue is called with a null service provider, so the translation must resolve
            // from the key alone.
            return ((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private static BindingBase GetAppThemeBinding(string key)
        {
            // The resource must be an AppThemeColor, or the cast throws. The same applies to
            // GetThemeColor.
            return ((AppThemeColor)Application.Current.Resources[key]).GetBinding();
        }

        private static Color GetThemeColor(string key)
        {
            AppThemeColor themeColor = (AppThemeColor)Application.Current.Resources[key];
            // If the active theme has no colour set, the Default colour is used, and that may be
            // null too.
            Color color = Application.Current.RequestedTheme == AppTheme.Dark ? themeColor.Dark : themeColor.Light;
            return color ?? themeColor.Default;
        }

        /// <summary>
        /// A null rate leaves the control as built: nothing is added to starLayout and visibility
        /// is unchanged. A non-null rate appends stars to the existing starLayout, so calling this
        /// again adds more stars.
        /// </summary>
        public void SetViewModel(double? rate, MessageItemViewModel messageItemViewModel)
        {
            // This single container is added to each star in turn. Because an element can have
            // only one parent, it ends up under the last StarStackLayout that receives it.
            StackLayout stackLayout = new StackLayout();
            stackLayout.BackgroundColor = Colors.Transparent;

            if (rate.HasValue)
            {
                StarStackLayout starParameter1;
                // This is the fractional part of the rate. A rate of 4.0 gives 0 and takes the
                // five-star branch; 3.5 gives 0.5 and takes the single-star branch.
                double temp = rate.Value - Math.Floor(rate.Value);
                if (temp == 0)
                {
                    starLayout.Spacing = 12;
                    stackLayout.HorizontalOptions = LayoutOptions.Center;
                    // This is five star slots of 48 each, 240 in total.
                    stackLayout.WidthRequest = 48 * 5;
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
                    starParameter1.Children.Add(new StarView
                    {
                        ColorOn = GetThemeColor("InactiveWhiteStarColor"),
                        EnableTouchEvents = false,
                        HeightRequest = 48,
                        HorizontalOptions = LayoutOptions.Center,
                        RatingFillType = StarView.RatingType.Full,
                        WidthRequest = 48
                    });
                    stackLayout.Children.Add(tapStar1);
                    starParameter1.Children.Add(stackLayout);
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
                    stackLayout.Children.Add(tapStar2);
                    starParameter2.Children.Add(stackLayout);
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
                    stackLayout.Children.Add(tapStar3);
                    starParameter3.Children.Add(stackLayout);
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
                    stackLayout.Children.Add(tapStar4);
                    starParameter4.Children.Add(stackLayout);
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
                    stackLayout.Children.Add(tapStar5);
                    starParameter5.Children.Add(stackLayout);
                    starLayout.Children.Add(starParameter5);
                }
                else
                {
                    // Star 1
                    starParameter1 = new StarStackLayout();
                    // The single star carries the truncated rate, for example 3.5 becomes 3, which
                    // then sizes the row width below.
                    starParameter1.StarParameter = (int)rate;


                    stackLayout.Children.Add(new StarView
                    {
                        ColorOn = GetThemeColor("ActiveStarColor"),
                        EnableTouchEvents = false,
                        HeightRequest = 48,
                        HorizontalOptions = LayoutOptions.Center,
                        RatingFillType = StarView.RatingType.Full,
                        WidthRequest = 48
                    });

                    starParameter1.Children.Add(stackLayout);
                    starLayout.Children.Add(starParameter1);
                }

                // All six feedback buttons are hidden first. Only buttons matching entries in
                // FeedBackOptions are shown again.
                buttonExternalClean.IsVisible = false;
                buttonInternalClean.IsVisible = false;
                buttonCompletedModelDisplay.IsVisible = false;
                buttonAttitude.IsVisible = false;
                buttonExplanation.IsVisible = false;
                buttonSpeed.IsVisible = false;

                labelTextRating.IsVisible = false;

                // A null or empty FeedBackOptions leaves every feedback button and the rating
                // sentence hidden.
                if (messageItemViewModel != null && messageItemViewModel.FeedBackOptions != null && messageItemViewModel.FeedBackOptions.Count > 0)
                {
                    foreach (var item in messageItemViewModel.FeedBackOptions)
                    {
                        if (item.ImprovementType == ImprovementType.CleanIn)
                        {
                            buttonExternalClean.IsVisible = true;
                        }
                        if (item.ImprovementType == ImprovementType.CleanOutSide)
                        {
                            buttonInternalClean.IsVisible = true;
                        }
                    }

                    labelTextRating.IsVisible = true;
                }

                // The row width is one 48 wide star plus 48 + 12 per StarParameter. In the
                // whole-number branch StarParameter is 1, giving 108. In the fractional branch a
                // rate of 3.5 truncates to 3, giving 48 + 3 * 60 = 228.
                starLayout.WidthRequest = 48 + (starParameter1.StarParameter * (48 + 12));
                labelRatingMaintenance.Text = GlobalSetting.Instance.Lang.Get("MessageDetailPage_UserFeedback_Rated");
                labelRatingMaintenance.VerticalOptions = LayoutOptions.Center;

                if (messageItemViewModel != null && messageItemViewModel.SurveySatisfaction != null)
                {
                    labelTextRating.IsVisible = true;
                    improvementStack.IsVisible = true;
                    // A SurveySatisfaction of exactly 0 lights all six feedback buttons. Any other
                    // non-null value leaves their colours unchanged.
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
                    // This restores the tap state from the saved rating, truncated to a whole
                    // star.
                    CurrentStarClick = (int)rate;
                }
                else
                {
                    improvementStack.IsVisible = false;
                }
            }
        }

        private async void OnStarStackLayoutTappedAsync(object sender, EventArgs e)
        {
            // Recognizers added by CreateStar sit on the StarStackLayout itself. For any other
            // sender, its direct Parent must be a StarStackLayout, or this cast throws.
            StarStackLayout mView = sender as StarStackLayout ?? (StarStackLayout)((Element)sender).Parent;
            int parameter = mView.StarParameter;

            if (starLayout?.Children?.Count > 0)
            {
                for (int i = 0; i < starLayout.Children.Count; i++)
                {
                    // Every child of starLayout must be a StarStackLayout whose first child is a
                    // StarView, or these casts throw.
                    StarStackLayout starStackLayout = (StarStackLayout)starLayout.Children[i];
                    StarView star = (StarView)starStackLayout.Children[0];

                    // Stars with an index below the tapped value light up. Tapping star 3 colours
                    // indices 0 to 2 on and 3 to 4 off.
                    star.ColorOn = i < parameter ? STAR_ON_COLOR : STAR_OFF_COLOR;
                }
            }

            if (SalesRatingBarViewModel != null)
            {
                CurrentStarClick = parameter;
                // The handler is detached while RatingParameter is set and re-attached afterwards.
                // This keeps this control's own change from re-entering
                // SalesRatingBarViewModelPropertyChanged; other listeners on the view model still
                // see the change.
                SalesRatingBarViewModel.PropertyChanged -= SalesRatingBarViewModelPropertyChanged;
                SalesRatingBarViewModel.RatingParameter = parameter;
                SalesRatingBarViewModel.PropertyChanged += SalesRatingBarViewModelPropertyChanged;

                // More than three stars shows the improvement section. One to three stars hides it
                // and repaints all six feedback buttons through BtnClickColor.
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

                buttonSubmit.TextColor = Colors.White;
            }
        }

        /// <summary>
        /// Raised on every submit tap. The control itself sends nothing.
        /// </summary>
        public event EventHandler SubmitClicked;

        public SalesRatingBarViewModel SalesRatingBarViewModel { get; set; }

        private async void buttonSubmit_ClickedAsync(object sender, EventArgs e)
        {
            SubmitClicked?.Invoke(this, EventArgs.Empty);
        }

        private void PressOnParameter(PressedButtonData pressedButtonData)
        {
            if (SalesRatingBarViewModel != null)
            {
                // When CanAddFeedbackOption is true the press selects by index; otherwise the
                // option is removed by button name.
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

        public void buttonOpinion_Clicked(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            string name = b.StyleId;
            // This is the position in the fixed order external clean, internal clean, model
            // display, attitude, explanation, speed. It is -1 if the sender is not one of the six.
            int index = Array.IndexOf(new Button[] {
                buttonExternalClean, buttonInternalClean, buttonCompletedModelDisplay,
                buttonAttitude, buttonExplanation, buttonSpeed }, b);

            // The view model is updated before the button colour flips, so it sees the press
            // before the visual state changes.
            PressOnParameter(new PressedButtonData(name, index));

            if (name == "buttonExternalClean")
            {
                // This toggles between off and on. Any colour that is not STAR_OFF_COLOR,
                // including the initial theme-bound colour, switches to off first.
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
    /// Identifies a pressed feedback button by its StyleId name and its position in the fixed
    /// six-button order.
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
