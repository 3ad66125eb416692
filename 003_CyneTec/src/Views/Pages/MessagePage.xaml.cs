/*
 * Builds a page bound to the injected message view model, then fills the template selector from
 * its XAML resources with three templates: message items, a header and a footer. Message items sit
 * in draggable cells with dragging turned off.
 */
using CyneTec.Views.Pages.BasePages;
using CyneTec.Views.Controls.MessageCollection;
using Microsoft.Maui.Controls.Xaml;
using Sharpnado.CollectionView;

namespace CyneTec.Views.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MessagePage : BasePage
{
    private readonly ViewModels.MessageViewModel _vm;

    public MessagePage(ViewModels.MessageViewModel vm)
    {
        // The binding context is set before InitializeComponent, so bindings created from the XAML
        // already see the view model.
        BindingContext = _vm = vm;
        InitializeComponent();
        // This lookup needs InitializeComponent to have run first, since the resource comes from
        // the XAML.
        var selector = (MessageItemTemplateSelector)Resources["MessageItemTemplateSelector"];
        selector.MessageItemTemplate = new DataTemplate(new MessageItemTemplate().LoadDataTemplate);
        selector.HeaderTemplate = new DataTemplate(new MessageCellTemplate().LoadDataTemplate);
        selector.FooterTemplate = new DataTemplate(new DescriptionCellTemplate().LoadDataTemplate);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        Helpers.BelbeRixHelper.Treasure(this);
    }

    private sealed partial class MessageItemTemplate
    {
        internal object LoadDataTemplate()
        {
            var messageItemView = new MessageItemView();
            var cell = new DraggableViewCell();
            // Each item cell is built non-draggable.
            cell.SetValue(DraggableViewCell.IsDraggableProperty, false);
            cell.View = messageItemView;
            return cell;
        }
    }
}
