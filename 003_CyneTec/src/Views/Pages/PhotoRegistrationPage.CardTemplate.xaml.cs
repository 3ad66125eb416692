/*
 * Builds a photo registration card in code: a bordered grid with three equal columns. The top row
 * holds two icons on either side of a working-day label with an arrow, and the bottom row holds
 * two captions under the outer columns. The working-day text comes through a binding to the page's
 * view model. The captions are translated once when the card is built, and the background follows
 * a theme color taken from application resources.
 */
using CommunityToolkit.Maui;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class PhotoRegistrationPage : BasePages.KeyboardStateHandleBasePage
{
    /// <summary>
    /// Each call returns a new card. Both style lookups and the theme-color lookup index resource
    /// dictionaries directly, so a missing key throws while the card is being built.
    /// </summary>
    Border GetItemTemplateView()
    {
        // This must name an AppThemeColor in the application resources, because the cast near the
        // end of the method relies on it.
        string key = "CardBackground";

        Label workingDayLabel = new Label()
        {
            Style = (Style)Resources["labelUpdatestatus"]
        };
        // The relative source looks up the visual tree for the nearest binding context of type
        // PhotoRegistrationViewModel. This lets the label read from the page's view model and not
        // from whatever context the card itself carries.
        workingDayLabel.SetBinding(Label.TextProperty, new Binding("PhotoRegistrationPage_WorkingDay_Label", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(PhotoRegistrationViewModel))));

        // The top row is auto-sized to the 94-high icons and the bottom row takes the rest. The
        // middle bottom cell is left empty.
        Border cardView = new Border()
        {
            Padding = 0,
            Content = new Grid()
            {
                Margin = new Thickness(0, 10, 0, 0),
                Padding = new Thickness(0, 0, 0, 20),
                ColumnDefinitions =
                {
                    new ColumnDefinition() { Width = GridLength.Star},
                    new ColumnDefinition() { Width = GridLength.Star},
                    new ColumnDefinition() { Width = GridLength.Star}
                },
                RowDefinitions =
                {
                    new RowDefinition() { Height = GridLength.Auto},
                    new RowDefinition() { Height = GridLength.Star}
                },
                RowSpacing = 0,
                ColumnSpacing = 0,
                Children =
                {
                    new Image()
                    {
                        // This image is not wrapped in InCell, so it falls into the grid's default
                        // cell, row 0, column 0.
                        Source = "photoregistration_onlineapplication",
                        HeightRequest = 94,
                        WidthRequest = 49
                    },
                    InCell(new StackLayout()
                    {
                        Children =
                        {
                            workingDayLabel,
                            new Image()
                            {
                                Source = "photoregistration_arrow",
                                Scale = 0.9
                            }
                        },
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        Spacing = 5
                    }, 0, 1),
                    InCell(new Image()
                    {
                        Source = "photoregistration_autoregistration",
                        HeightRequest = 94,
                        WidthRequest = 49
                    }, 0, 2),
                    InCell(new Label()
                    {
                        Style = (Style)Resources["labelUpdatestatus"],
                        Text = (string)((IMarkupExtension)new TranslateExtension() { Text = "PhotoRegistrationPage_OnlineUpdate_Label" }).ProvideValue(null!),
                        VerticalOptions = LayoutOptions.Start,
                        Margin = new Thickness(0, 5, 0, 0)
                    }, 1, 0),
                    InCell(new Label()
                    {
                        Style = (Style)Resources["labelUpdatestatus"],
                        Text = (string)((IMarkupExtension)new TranslateExtension() { Text = "PhotoRegistrationPage_AutoRegistration_Label" }).ProvideValue(null!),
                        VerticalOptions = LayoutOptions.Start,
                        Padding = new Thickness(3, 0),
                        Margin = new Thickness(0, 5, 0, 0)
                    }, 1, 2)
                }
            }
        };
        // GetBinding makes the background follow the app theme. App.Current is assumed to be set.
        cardView.SetBinding(VisualElement.BackgroundColorProperty, ((AppThemeColor)App.Current!.Resources[key]).GetBinding());

        return cardView;
    }

    /// <summary>
    /// The generic return keeps the concrete view type, so calls can sit inline in a Children
    /// initializer. For example, InCell(label, 1, 2) puts the label in the bottom-right cell and
    /// returns that same label.
    /// </summary>
    static T InCell<T>(T view, int row, int column) where T : BindableObject
    {
        Grid.SetRow(view, row);
        Grid.SetColumn(view, column);
        return view;
    }
}
