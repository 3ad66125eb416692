/*
 * Builds MAUI bindings for the message detail page. The three instance methods read paths under
 * MessageDetailViewModel with the page itself as source. The four static methods set no source, so
 * they resolve against the BindingContext of whichever element receives them.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System.Runtime.CompilerServices;
[assembly: global::Microsoft.Maui.Controls.Xaml.XamlResourceIdAttribute("CyneTec.Views.Pages.MessageDetailPage.xaml", "Views/Pages/MessageDetailPage.xaml", typeof(global::CyneTec.Views.Pages.MessageDetailPage))]

namespace CyneTec.Views.Pages;

[global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Views/Pages/MessageDetailPage.xaml")]
public partial class MessageDetailPage : global::CyneTec.Views.Pages.BasePages.KeyboardStateHandleBasePage
{
    // Bindings against the page's view model.
    private Binding CreateCopyToClipboardCommandBinding() =>
        new Binding("MessageDetailViewModel.CopyToClipboardCommand", source: this);

    /// <summary>
    /// TwoWay lets the target write changes back into IsAvailableBookingOperation.
    /// </summary>
    private Binding CreateIsAvailableBookingOperationBinding() =>
        new Binding("MessageDetailViewModel.IsAvailableBookingOperation", BindingMode.TwoWay, source: this);

    private Binding CreateMoreInformationCommandBinding() =>
        new Binding("MessageDetailViewModel.MoreInformationCommand", source: this);

    // Bindings against the shown message item.
    private static Binding CreateGeneralMessageCopyBinding() =>
        new Binding("GeneralMessageCopy");

    /// <summary>
    /// The path steps from the BindingContext through Model, then Parameters.
    /// </summary>
    private static Binding CreateMoreInformationButtonVisibleBinding() =>
        new Binding("Model.Parameters.IsVisbleMoreInformationButton");

    /// <summary>
    /// The "." path binds the whole BindingContext object rather than one of its properties.
    /// </summary>
    private static Binding CreateMessageItemBinding() =>
        new Binding(".");

    /// <summary>
    /// Has no source, so it reads MoreInformationButtonText from the receiving element's
    /// BindingContext.
    /// </summary>
    private static Binding CreateMoreInformationButtonTextBinding() =>
        new Binding("MoreInformationButtonText");
}
