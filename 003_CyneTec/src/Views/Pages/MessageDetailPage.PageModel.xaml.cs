/*
 * Builds the message detail page's card template in code. Each constructor sets a
 * MessageDetailPageModel as the binding context. Views inside a card bind to two places: plain
 * paths resolve against the item's own context, while paths starting with MessageDetailViewModel
 * use the page itself as the binding source. The copy entry's focus and text events call back into
 * the page model's MessageItemViews to hide the copy label or restore it. Styles, sizes and
 * converters are looked up by key, first in the page's resources and then in the application's.
 */
using CommunityToolkit.Maui;
using Microsoft.Maui.Controls.Shapes;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class MessageDetailPage : KeyboardStateHandleBasePage
{
    /// <summary>
    /// InitializeComponent runs first so the XAML-defined content exists before the binding context
    /// is assigned. The new model then becomes the context those bindings resolve against.
    /// </summary>
    public MessageDetailPage(int id, bool isFromAppLink = false)
    {
        InitializeComponent();
        BindingContext = new MessageDetailPageModel(id, isFromAppLink);
    }

    /// <summary>
    /// Unlike the other constructor, this one hands the caller's favorite and pop-page commands to
    /// the model instead of an app-link flag.
    /// </summary>
    public MessageDetailPage(int id, Command favoriteCommand, Command popPageCommand)
    {
        InitializeComponent();
        BindingContext = new MessageDetailPageModel(id, favoriteCommand, popPageCommand);
    }

    /// <summary>
    /// Every handler below reads the page's BindingContext, not the focused item's context. If the
    /// context is not a MessageDetailPageModel, the handler does nothing.
    /// </summary>
    void BorderlessEntry_Focused(object sender, Microsoft.Maui.Controls.FocusEventArgs e)
    {
        if (BindingContext is MessageDetailPageModel viewModel)
        {
            viewModel.MessageItemViews.HideLabelCopy();
        }
    }

    void BorderlessEntry_Unfocused(object sender, Microsoft.Maui.Controls.FocusEventArgs e)
    {
        if (BindingContext is MessageDetailPageModel viewModel)
        {
            // Hands the entry's current text back to the model. The entry binding is OneWay, so
            // this call is the only path by which edited text reaches the model. The cast requires
            // the sender to be an Entry; only the copy entry wires this handler.
            viewModel.MessageItemViews.SetLabelCopyMessage(((Entry)sender).Text);
        }
    }

    void TextChanged(object sender, Microsoft.Maui.Controls.TextChangedEventArgs e)
    {
        if (BindingContext is MessageDetailPageModel viewModel)
        {
            viewModel.MessageItemViews.HideLabelCopy();
        }
    }

    /// <summary>
    /// Each read builds a new DataTemplate, and that template calls CreateMessageItemView once for
    /// every item it realises.
    /// </summary>
    DataTemplate MessageItemTemplate => new DataTemplate(CreateMessageItemView);

    /// <summary>
    /// Builds one message card from top to bottom: title badge, sender and date, optional top
    /// image, plain or HTML body, optional bottom image, then the footer with vehicle details, the
    /// copy box and the more-information button. The card is wrapped in a FixedItemView with its
    /// own name scope.
    /// </summary>
    FixedItemView CreateMessageItemView()
    {
        var titleIcon = new Image
        {
            Aspect = Aspect.AspectFit,
            HeightRequest = 18,
            WidthRequest = 18,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        titleIcon.SetBinding(Image.SourceProperty, "MessageIconImage");

        var titleLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            LineBreakMode = LineBreakMode.NoWrap,
            TextColor = Colors.White,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        // The title goes in the star column beside the fixed 18-unit icon column, with 5 units of
        // spacing between them.
        Grid.SetColumn(titleLabel, 1);
        titleLabel.SetBinding(Label.TextProperty, "GeneralMessageTitle");

        var titleGrid = new Grid
        {
            Margin = new Thickness(10, 10, 0, 0),
            Padding = 0,
            ColumnDefinitions = { new ColumnDefinition(18), new ColumnDefinition(GridLength.Star) },
            ColumnSpacing = 5,
            VerticalOptions = LayoutOptions.Center,
            Children = { titleIcon, titleLabel }
        };

        // The badge's -10 top and left margin cancels the inner grid's +10 margin. The icon and
        // title stay in place while the rounded background shifts 10 units up and left.
        var titleBadge = new Border
        {
            Margin = new Thickness(-10, -10, 0, 0),
            Padding = new Thickness(14, 7, 14, 9),
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(13) },
            Content = titleGrid
        };
        titleBadge.SetBinding(VisualElement.BackgroundColorProperty, "MessageCardColor");

        // Because the wrapper is aligned to Start, the badge takes only its content width instead
        // of stretching across the card.
        var titleContainer = new Grid
        {
            HorizontalOptions = LayoutOptions.Start,
            Children = { titleBadge }
        };

        // FindResource returns null for a missing key, and unboxing null to double throws.
        // FontSizeXL and the other keys must therefore exist in the page or application resources.
        var fromLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = (double)FindResource("FontSizeXL"),
            Style = (Style)FindResource("CardLabel")
        };
        fromLabel.SetBinding(Label.TextProperty, "From");

        var dateLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            TextColor = Colors.Gray,
            VerticalOptions = LayoutOptions.Center
        };
        dateLabel.SetBinding(Label.TextProperty, "EffectiveDateTimeDisplayInfo");

        var senderStack = new StackLayout
        {
            Padding = new Thickness(16, 0),
            Spacing = 4,
            Children = { fromLabel, dateLabel }
        };

        // Top and bottom images come from the same builder and differ only in the page property
        // that controls their visibility.
        var topImage = CreateGeneralImage("MessageDetailViewModel.IsGeneralImageTop");

        var messageLabel = new Label
        {
            Margin = new Thickness(16, 0, 16, 0),
            Style = (Style)FindResource("CardLabel")
        };
        // The plain label shows when IsHtmlText is reversed by the converter. The HTML label below
        // binds IsHtmlText directly, so the two labels take turns displaying the body.
        messageLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHtmlText", converter: (IValueConverter)FindResource("BoolRevertConverter")));
        messageLabel.SetBinding(Label.TextProperty, "GeneralMessageDisplay");

        var messageHtmlLabel = new CustomLabelHtml
        {
            Margin = new Thickness(16, 0, 16, 0),
            FontSize = (double)FindResource("FontSizeM"),
            Style = (Style)FindResource("CardLabel"),
            TextType = TextType.Html
        };
        messageHtmlLabel.SetBinding(VisualElement.IsVisibleProperty, "IsHtmlText");
        messageHtmlLabel.SetBinding(Label.TextProperty, "GeneralMessageHtmlDisplay");

        var bottomImage = CreateGeneralImage("MessageDetailViewModel.IsGeneralImageBottom");

        // Two columns in a 1 : 2.5 ratio hold names and values. For example, 350 units of width
        // split into 100 and 250. There is one auto-height row per vehicle field.
        var vehicleGrid = new Grid
        {
            Margin = new Thickness(0, 20, 0, 0),
            RowSpacing = 4,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(2.5, GridUnitType.Star))
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };
        // The whole vehicle block is shown or hidden by the page's IsNormalMessageGeneral,
        // whatever the item's own values are.
        vehicleGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("MessageDetailViewModel.IsNormalMessageGeneral", source: this));

        // In each row, the name and value labels are both hidden when the given Model.Parameters
        // string is null or empty. The row's visibility therefore depends on that path, even where
        // the value text comes from another property.
        vehicleGrid.Add(CreatePropertyNameLabel("Model.Parameters.ModelName", "MessagePage_MCInfor_ModelName"), 0, 0);

        var modelNameValue = CreatePropertyValueLabel("Model.Parameters.ModelName");
        modelNameValue.FontAttributes = FontAttributes.Bold;
        // The text is NickName, but visibility still follows Model.Parameters.ModelName.
        modelNameValue.SetBinding(Label.TextProperty, "NickName");
        vehicleGrid.Add(modelNameValue, 1, 0);

        vehicleGrid.Add(CreatePropertyNameLabel("Model.Parameters.VinCode", "MessagePage_MCInfor_VINCode"), 0, 1);

        var vinCodeValue = CreatePropertyValueLabel("Model.Parameters.VinCode");
        vinCodeValue.SetBinding(Label.TextProperty, new Binding("Model.Parameters.VinCode", stringFormat: "{0}"));
        vehicleGrid.Add(vinCodeValue, 1, 1);

        vehicleGrid.Add(CreatePropertyNameLabel("Model.Parameters.EngineNum", "MessagePage_MCInfor_EngineNo"), 0, 2);

        var engineNumValue = CreatePropertyValueLabel("Model.Parameters.EngineNum");
        engineNumValue.SetBinding(Label.TextProperty, new Binding("Model.Parameters.EngineNum", stringFormat: "{0}"));
        vehicleGrid.Add(engineNumValue, 1, 2);

        vehicleGrid.Add(CreatePropertyNameLabel("Model.Parameters.DealerId", "MessagePage_MCInfor_Dealer"), 0, 3);

        var dealerValue = CreatePropertyValueLabel("Model.Parameters.DealerId");
        dealerValue.LineBreakMode = LineBreakMode.WordWrap;
        // The text comes from DealerDisplay while visibility follows DealerId. Word wrap lets long
        // dealer text take several lines inside the StackLayout cell.
        dealerValue.SetBinding(Label.TextProperty, "Model.Parameters.DealerDisplay");
        vehicleGrid.Add(new StackLayout { Children = { dealerValue } }, 1, 3);

        // The label spans all four columns but its 64-unit right margin keeps it short of the
        // right edge. It shares the first three columns with the entry. Its padding is 4 left on
        // iOS, 4,0,4,4 on Android and zero on other platforms.
        var copyLabel = new Label
        {
            Margin = new Thickness(0, 0, 64, 0),
            BackgroundColor = Colors.White,
            FontSize = (double)FindResource("FontSizeXL"),
            HorizontalOptions = LayoutOptions.Fill,
            LineBreakMode = LineBreakMode.TailTruncation,
            MaxLines = 1,
            VerticalOptions = LayoutOptions.Center,
            Padding = DeviceInfo.Platform == DevicePlatform.iOS
                ? new Thickness(4, 0, 0, 0)
                : DeviceInfo.Platform == DevicePlatform.Android ? new Thickness(4, 0, 4, 4) : default
        };
        Grid.SetColumnSpan(copyLabel, 4);
        copyLabel.SetValue(LabelAttachedProperties.IsAutoFitProperty, false);
        copyLabel.SetBinding(VisualElement.IsVisibleProperty, "IsShowLabelMessageCopy");
        copyLabel.SetBinding(Label.TextProperty, "GeneralMessageCopy");
        // MessageCopyColor must be an AppThemeColor resource; GetAppThemeBinding casts to that
        // type.
        copyLabel.SetBinding(Label.TextColorProperty, GetAppThemeBinding("MessageCopyColor"));

        var messageCopyEntry = new BorderlessEntry
        {
            BackgroundColor = Colors.Transparent,
            FontSize = (double)FindResource("FontSizeXL"),
            HeightRequest = 40,
            HorizontalOptions = LayoutOptions.Fill,
            IsTextPredictionEnabled = false
        };
        Grid.SetColumnSpan(messageCopyEntry, 3);
        // OneWay means typing never writes back to GeneralMessageCopy. The model gets the text
        // only through the Unfocused handler.
        messageCopyEntry.SetBinding(Entry.TextProperty, new Binding("GeneralMessageCopy", BindingMode.OneWay));
        messageCopyEntry.SetValue(BorderlessEntry.ForceCursorToLastEntryProperty, false);
        messageCopyEntry.SetValue(BorderlessEntry.ForceCursorToLastTextProperty, true);
        // Handlers are attached to each new entry instance, so every realised card reports to the
        // same page model.
        messageCopyEntry.Focused += BorderlessEntry_Focused;
        messageCopyEntry.TextChanged += TextChanged;
        messageCopyEntry.Unfocused += BorderlessEntry_Unfocused;

        // The Normal visual state reapplies the themed text color, so the entry uses
        // MessageCopyColor while it is in its normal state.
        var normalState = new VisualState { Name = "Normal" };
        normalState.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = GetAppThemeBinding("MessageCopyColor") });
        var commonStates = new VisualStateGroup { Name = "CommonStates" };
        commonStates.States.Add(normalState);
        VisualStateManager.SetVisualStateGroups(messageCopyEntry, new VisualStateGroupList { commonStates });

        var copyButton = new Button
        {
            Margin = new Thickness(0, 4),
            Padding = 0,
            HeightRequest = 40,
            HorizontalOptions = LayoutOptions.Fill
        };
        Grid.SetColumn(copyButton, 3);
        copyButton.SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.VisualElement.CanBecomeFirstResponderProperty, true);
        // The command comes from the page's view model and has no command parameter. Which item is
        // being copied is not passed.
        copyButton.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.CopyToClipboardCommand", source: this));
        copyButton.SetValue(Button.TextProperty, Translate("ReferralCode_Copy_Button"));

        // Four equal star columns: at 320 units each column is 80. That gives the entry 240 and
        // the button, in column 3, 80.
        var copyGrid = new Grid
        {
            Margin = new Thickness(6, 0),
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            Children = { copyLabel, messageCopyEntry, copyButton }
        };

        var copyBorder = new Border
        {
            Margin = new Thickness(18, 20, 18, 4),
            Padding = 0,
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.Fill,
            Content = copyGrid
        };
        // The whole copy box disappears when GeneralMessageCopy is null or empty.
        copyBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("GeneralMessageCopy", converter: (IValueConverter)FindResource("IsStringNotNullOrEmptyConverter")));

        var moreInformationButton = new Button
        {
            Margin = new Thickness(-12, 25, -12, 0)
        };
        moreInformationButton.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.MoreInformationCommand", source: this));
        // Binding "." passes the item's own binding context as the command parameter, so the
        // page-level command knows which message was tapped.
        moreInformationButton.SetBinding(Button.CommandParameterProperty, ".");
        moreInformationButton.SetBinding(Button.TextProperty, "MoreInformationButtonText");

        var moreInformationView = new CommandView();
        // Visibility comes from the item's parameters. The trigger also sets it to false while the
        // page's IsAvailableBookingOperation matches "False".
        moreInformationView.SetBinding(VisualElement.IsVisibleProperty, "Model.Parameters.IsVisbleMoreInformationButton");
        moreInformationView.Triggers.Add(new DataTrigger(typeof(CommandView))
        {
            Binding = new Binding("MessageDetailViewModel.IsAvailableBookingOperation", source: this),
            Value = "False",
            Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
        });
        moreInformationView.SetValue(CommandView.TargetViewProperty, moreInformationButton);

        var footerBorder = new Border
        {
            Padding = new Thickness(20, 0, 20, 20),
            BackgroundColor = Colors.Transparent,
            StrokeThickness = 0,
            Content = new StackLayout
            {
                Children = { vehicleGrid, copyBorder, moreInformationView }
            }
        };
        // When the page's IsMessageInvitationSuccess matches "true", the footer loses its 20-unit
        // bottom padding.
        footerBorder.Triggers.Add(new DataTrigger(typeof(Border))
        {
            Binding = new Binding("MessageDetailViewModel.IsMessageInvitationSuccess", source: this),
            Value = "true",
            Setters = { new Setter { Property = Border.PaddingProperty, Value = new Thickness(20, 0, 20, 0) } }
        });

        var card = new Border
        {
            Padding = 0,
            Style = (Style)FindResource("Card"),
            Content = new StackLayout
            {
                Spacing = 16,
                Children =
                {
                    titleContainer,
                    senderStack,
                    topImage,
                    messageLabel,
                    messageHtmlLabel,
                    bottomImage,
                    footerBorder
                }
            }
        };

        var messageItem = new FixedItemView
        {
            Content = new StackLayout
            {
                Padding = 16,
                Children =
                {
                    new Grid
                    {
                        RowDefinitions = { new RowDefinition(GridLength.Auto) },
                        Children = { card }
                    }
                }
            }
        };

        // Each template instance gets its own name scope, so the names "messageItem" and
        // "messageCopyEntry" can repeat across items without clashing. StyleId is assigned only
        // where it is still null.
        Microsoft.Maui.Controls.Internals.INameScope nameScope = new Microsoft.Maui.Controls.Internals.NameScope();
        Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(messageItem, nameScope);
        nameScope.RegisterName("messageItem", messageItem);
        messageItem.StyleId ??= "messageItem";
        nameScope.RegisterName("messageCopyEntry", messageCopyEntry);
        messageCopyEntry.StyleId ??= "messageCopyEntry";

        return messageItem;
    }

    /// <summary>
    /// The source is bound to the item's GeneralMessageImage, and visibility to the given page
    /// property path. The image falls back to the named placeholder when loading fails. The height
    /// drops from 210 to 80 while IsMessageInvitationSuccess matches "true".
    /// </summary>
    FFImageLoading.Maui.CachedImage CreateGeneralImage(string visibilityPath)
    {
        var image = new FFImageLoading.Maui.CachedImage
        {
            Margin = new Thickness(20, 0),
            Aspect = Aspect.AspectFit,
            DownsampleToViewSize = true,
            HeightRequest = 210,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Center
        };
        image.SetValue(FFImageLoading.Maui.CachedImage.ErrorPlaceholderProperty, new FFImageLoading.Maui.ImageSourceConverter().ConvertFromInvariantString("motorcycle_placeholder"));
        image.SetBinding(VisualElement.IsVisibleProperty, new Binding(visibilityPath, source: this));
        image.SetBinding(FFImageLoading.Maui.CachedImage.SourceProperty, "GeneralMessageImage");
        image.Triggers.Add(new DataTrigger(typeof(FFImageLoading.Maui.CachedImage))
        {
            Binding = new Binding("MessageDetailViewModel.IsMessageInvitationSuccess", source: this),
            Value = "true",
            Setters = { new Setter { Property = VisualElement.HeightRequestProperty, Value = 80d } }
        });
        return image;
    }

    /// <summary>
    /// The caption text is translated once, when the label is built, and set as a fixed value
    /// rather than a binding. Visibility follows the given path through the not-null-or-empty
    /// converter.
    /// </summary>
    Label CreatePropertyNameLabel(string visibilityPath, string textKey)
    {
        var label = new Label { Style = (Style)FindResource("LeftAlignPropertyName") };
        label.SetBinding(VisualElement.IsVisibleProperty, new Binding(visibilityPath, converter: (IValueConverter)FindResource("IsStringNotNullOrEmptyConverter")));
        label.SetValue(Label.TextProperty, Translate(textKey));
        return label;
    }

    /// <summary>
    /// This builder only sets the style and visibility; each caller supplies the text binding
    /// afterwards.
    /// </summary>
    Label CreatePropertyValueLabel(string visibilityPath)
    {
        var label = new Label { Style = (Style)FindResource("Lv2PropertyValue") };
        label.SetBinding(VisualElement.IsVisibleProperty, new Binding(visibilityPath, converter: (IValueConverter)FindResource("IsStringNotNullOrEmptyConverter")));
        return label;
    }

    /// <summary>
    /// Looks in the page's resources first and then in the current application's. When the key is
    /// found in neither, or there is no current application, the result is null.
    /// </summary>
    object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        Application.Current?.Resources.TryGetValue(key, out value);
        return value;
    }

    static object Translate(string key)
    {
        // Calls the markup extension's ProvideValue directly with a null service provider, giving
        // the translated value for the key outside of XAML.
        return ((Microsoft.Maui.Controls.Xaml.IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
    }

    BindingBase GetAppThemeBinding(string key)
    {
        // The resource must be an AppThemeColor, or the cast throws; a missing key yields null and
        // GetBinding then fails. The returned binding is applied to a color property by the
        // caller.
        return ((AppThemeColor)FindResource(key)).GetBinding();
    }
}
