/*
 * Builds the sales rating card entirely in code: a hidden outer stack holding a prompt, five
 * tappable stars, a purchase-details panel shown only for the ID locale, a hidden improvement
 * section with six icon feedback buttons and an opinion editor, and a submit button that starts
 * disabled. Styles, font sizes and theme colours come from Application.Current.Resources, so those
 * keys must exist there before the control is constructed. Star taps go to
 * OnStarStackLayoutTappedAsync, feedback buttons to buttonOpinion_Clicked and the submit button to
 * buttonSubmit_ClickedAsync. Purchase values bind to properties of this control.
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
        /// Both star colours are resolved once, from the theme active when the control is created,
        /// so they do not change if the theme switches later.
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

        /// <summary>
        /// Children are added to stkRating in display order. stkRating, templateID and
        /// improvementStack all start hidden and stay hidden until their IsVisible is set.
        /// </summary>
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

        /// <summary>
        /// Wraps a StarView in a tappable StarStackLayout that carries the star's 1-based position
        /// in StarParameter. Star 1 gets no AutomationId, while stars 2 to 5 get "tapStar2" through
        /// "tapStar5".
        /// </summary>
        private StarStackLayout CreateStar(int starParameter)
        {
            StarStackLayout starStackLayout = new StarStackLayout();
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

            // Touch events are turned off on the star itself, so taps are handled only by the
            // recognizer on the wrapping layout.
            StarView star = new StarView
            {
                EnableTouchEvents = false,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.Center,
                RatingFillType = StarView.RatingType.Full,
                WidthRequest = 40
            };
            // Every star starts with the inactive theme colour.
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
            // The source is this control, so paths such as "ParameterMessage.ModelName" resolve
            // against the control's own properties rather than its BindingContext.
            label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: "{0}", source: this));
            return label;
        }

        /// <summary>
        /// StyleId records the given name. All six feedback buttons share the same Clicked handler.
        /// </summary>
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
            return Application.Current.Resources[key];
        }

        private static object Translate(string key)
        {
            // Calls the translation markup extension directly with a null service provider, so the
            // text is looked up once, at build time.
            return ((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private static BindingBase GetAppThemeBinding(string key)
        {
            // Throws InvalidCastException if the resource under the key is not an AppThemeColor.
            return ((AppThemeColor)Application.Current.Resources[key]).GetBinding();
        }

        private static Color GetThemeColor(string key)
        {
            AppThemeColor themeColor = (AppThemeColor)Application.Current.Resources[key];
            // Chooses Dark only when the requested theme is Dark, otherwise Light. If the chosen
            // variant is null, the next line falls back to Default; for example, a Dark theme with
            // no Dark colour returns Default.
            Color color = Application.Current.RequestedTheme == AppTheme.Dark ? themeColor.Dark : themeColor.Light;
            return color ?? themeColor.Default;
        }
    }
}
