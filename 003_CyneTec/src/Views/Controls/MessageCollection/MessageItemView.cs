/*
 * Lays out one inbox row in code: an icon on the left spanning three rows, with the bold title,
 * bike name and date stacked beside it. All of these are bound to a MessageItemViewModel binding
 * context. The row's background follows MessageCardColor, and a tap runs ItemTappedCommand from
 * that same context.
 */
using CyneTec.ViewModels;

namespace CyneTec.Views.Controls.MessageCollection;

/// <summary>
/// One message of the inbox: icon, title, bike and date; a tap opens the message.
/// </summary>
public class MessageItemView : ContentView
{
    public MessageItemView()
    {
        var icon = new Image { WidthRequest = 40, HeightRequest = 40 };
        icon.SetBinding(Image.SourceProperty, new Binding(nameof(MessageItemViewModel.MessageIconImage)));
        var title = new Label { FontAttributes = FontAttributes.Bold, LineBreakMode = LineBreakMode.TailTruncation };
        title.SetBinding(Label.TextProperty, new Binding(nameof(MessageItemViewModel.MessageCardTitle)));
        var bike = new Label { LineBreakMode = LineBreakMode.TailTruncation };
        bike.SetBinding(Label.TextProperty, new Binding(nameof(MessageItemViewModel.NickName)));
        var date = new Label();
        date.SetBinding(Label.TextProperty, new Binding(nameof(MessageItemViewModel.EffectiveDateTimeDisplayInfo)));

        var grid = new Grid
        {
            Padding = new Thickness(16, 8),
            ColumnSpacing = 12,
            ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star) },
            RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) }
        };
        grid.Add(icon, 0, 0);
        // The icon spans all three rows so that the text lines stack beside it in the star column.
        Grid.SetRowSpan(icon, 3);
        grid.Add(title, 1, 0);
        grid.Add(bike, 1, 1);
        grid.Add(date, 1, 2);
        grid.SetBinding(BackgroundColorProperty, new Binding(nameof(MessageItemViewModel.MessageCardColor)));

        var tap = new TapGestureRecognizer();
        // The command is looked up by name on the row's binding context and is run with no
        // parameter.
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ItemTappedCommand"));
        grid.GestureRecognizers.Add(tap);
        Content = grid;
    }
}
