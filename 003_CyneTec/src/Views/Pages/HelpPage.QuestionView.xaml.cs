/*
 * Builds one help question's view in code: a faded separator, a tappable header row with the
 * question name and a chevron, and a collapsible answer list below it. Each element binds to the
 * question item in its binding context. Taps go to the ShowAnswersCommand of the nearest
 * HelpViewModel ancestor context, with the question as parameter. Converters, styles, icons and
 * the answer template are looked up on the page first, then on the application.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages
{
    public partial class HelpPage : BasePage
    {
        private View CreateQuestionView()
        {
            var question = new StackLayout { StyleId = "question" };

            var separator = new BoxView
            {
                Margin = new Thickness(10, 10, 40, 10),
                HeightRequest = 1,
                Opacity = 0.5,
                Color = Colors.Grey
            };
            // Visibility follows FirstQuestionOfSubTitle, passed through the BoolRevertConverter
            // resource; if that key is not found, the converter is null and the bool binds
            // unchanged.
            separator.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("FirstQuestionOfSubTitle", BindingMode.OneWay, FindQuestionResource("BoolRevertConverter") as IValueConverter));
            question.Children.Add(separator);

            var header = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(new GridLength(40))),
                RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Star)),
                Style = FindQuestionResource("RowSpacingGrid") as Style
            };
            // The grid, the name label and the chevron each get their own recognizer, so a tap on
            // the row, the text or the icon runs the same command.
            header.GestureRecognizers.Add(CreateShowAnswersGesture());

            var answerLine = new Label
            {
                StyleId = "answerLine",
                Margin = new Thickness(10, 0, 0, 0),
                FontSize = 16,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetRow(answerLine, 0);
            Grid.SetColumn(answerLine, 0);
            answerLine.SetValue(LabelAttachedProperties.IsAutoFitProperty, false);
            answerLine.SetBinding(Label.TextProperty, new Binding("Name", BindingMode.OneWay));
            answerLine.GestureRecognizers.Add(CreateShowAnswersGesture());
            header.Children.Add(answerLine);

            var chevron = new Label
            {
                FontFamily = "MaterialFontFamily",
                FontSize = 20,
                HorizontalOptions = LayoutOptions.End,
                TextColor = Colors.Gray,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(chevron, 1);
            chevron.SetValue(Label.TextProperty, FindQuestionResource("iconChevronDown"));
            // While IsExpanded matches the trigger value, the chevron shows iconChevronUp;
            // otherwise it falls back to the iconChevronDown text set just above.
            var expandedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsExpanded", BindingMode.OneWay),
                Value = "True"
            };
            expandedTrigger.Setters.Add(new Setter
            {
                Property = Label.TextProperty,
                Value = FindQuestionResource("iconChevronUp")
            });
            chevron.Triggers.Add(expandedTrigger);
            chevron.GestureRecognizers.Add(CreateShowAnswersGesture());
            header.Children.Add(chevron);

            var answers = new VerticalStackLayout();
            // The answers sit in the star-sized second row under the name, in column 0 by default,
            // and are shown only while IsExpanded is true.
            Grid.SetRow(answers, 1);
            answers.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsExpanded", BindingMode.OneWay));

            View answerList = null;
            // Android renders the answers with a CollectionView and iOS with a StackLayout filled
            // through BindableLayout. On any other platform answerList stays null, and the answers
            // container is added empty.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                var collection = new CollectionView
                {
                    Margin = new Thickness(10, 0, 0, 0),
                    VerticalOptions = LayoutOptions.Fill
                };
                collection.SetValue(ItemsView.ItemTemplateProperty, FindQuestionResource("templateAnswer"));
                collection.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Answers", BindingMode.OneWay));
                answerList = collection;
            }
            else if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                var stack = new StackLayout
                {
                    Margin = new Thickness(10, 0, -5, 0),
                    VerticalOptions = LayoutOptions.Fill
                };
                stack.SetValue(BindableLayout.ItemTemplateProperty, FindQuestionResource("templateAnswer"));
                stack.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Answers", BindingMode.OneWay));
                answerList = stack;
            }

            if (answerList != null)
                answers.Children.Add(answerList);

            header.Children.Add(answers);
            question.Children.Add(header);
            return question;
        }

        /// <summary>
        /// FindAncestorBindingContext walks up to the first ancestor whose BindingContext is a
        /// HelpViewModel, so the command comes from the page's view model, while "." passes the
        /// tapped element's own context, the question item.
        /// </summary>
        private static TapGestureRecognizer CreateShowAnswersGesture()
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("ShowAnswersCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HelpViewModel))));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            return tap;
        }

        /// <summary>
        /// Page resources take precedence over application resources; when neither has the key,
        /// null is returned and callers end up with no value, converter, style or template.
        /// </summary>
        private object FindQuestionResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
