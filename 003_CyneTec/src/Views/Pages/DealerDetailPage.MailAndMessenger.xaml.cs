/*
 * Builds the contact mail labels and sets visibility and tap bindings on dealer detail elements in
 * code. All bindings resolve against each element's binding context. Mail addresses and the
 * Messenger command are read under Dealer.SelectedDealer, while EmailToCommand, IsVisibleForFSC
 * and IsExistFacebook are read from the context root.
 */
using System.Collections.Generic;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls;

namespace CyneTec.Views.Pages;

public partial class DealerDetailPage
{
    /// <summary>
    /// The trailing dot lets a property name be appended directly, e.g. "ContMail2" becomes
    /// "Dealer.SelectedDealer.ContMail2".
    /// </summary>
    private const string SelectedDealerPath = "Dealer.SelectedDealer.";

    private static Label CreateContactMailLabel(string mailProperty, bool hideWhenEmpty)
    {
        string mailPath = SelectedDealerPath + mailProperty;
        var mailLabel = new Label();
        if (hideWhenEmpty)
        {
            // The label is hidden while its bound address is null or empty.
            mailLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(mailPath, converter: new IsStringNotNullOrEmptyConverter()));
        }
        mailLabel.SetBinding(Label.TextProperty, mailPath);

        var mailTap = new TapGestureRecognizer();
        mailTap.SetBinding(TapGestureRecognizer.CommandProperty, "EmailToCommand");
        // The command receives the same bound address the label displays.
        mailTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, mailPath);
        mailLabel.GestureRecognizers.Add(mailTap);
        return mailLabel;
    }

    /// <summary>
    /// Only the first address stays visible when empty.
    /// </summary>
    private static IReadOnlyList<View> CreateContactMailLabels()
    {
        return new View[]
        {
            CreateContactMailLabel("ContMail1", false),
            CreateContactMailLabel("ContMail2", true),
            CreateContactMailLabel("ContMail3", true),
            CreateContactMailLabel("ContMail4", true),
            CreateContactMailLabel("ContMail5", true),
        };
    }

    private static void BindFscVisibility(VisualElement fscSection)
    {
        fscSection.SetBinding(VisualElement.IsVisibleProperty, "IsVisibleForFSC");
    }

    private static void ApplyFacebookBindings(VisualElement facebookSeparator, View facebookMessenger)
    {
        facebookSeparator.SetBinding(VisualElement.IsVisibleProperty, "IsExistFacebook");
        facebookMessenger.SetBinding(VisualElement.IsVisibleProperty, "IsExistFacebook");

        var messengerTap = new TapGestureRecognizer();
        // This command is resolved on the selected dealer, unlike EmailToCommand.
        messengerTap.SetBinding(TapGestureRecognizer.CommandProperty, SelectedDealerPath + "FacebookMessengerCommand");
        facebookMessenger.GestureRecognizers.Add(messengerTap);
    }
}
