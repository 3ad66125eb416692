/*
 * A tappable content view whose IsSelected state drives its border color, background color and a
 * selection image. Items that share a non-empty Group behave like radio buttons through the static
 * SelectedByGroup map, which holds the selected item for each group name. Selecting an item sets
 * the previous holder's IsSelected to false, and that change repaints the old holder through the
 * same callback. Taps are ignored while the current page's view model is busy. Theme change
 * messages arrive through the weak messenger to repaint the colors, and Dispose removes this
 * item's map entries and unregisters it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.ViewModels;
using CyneTec.Views.Themes;

namespace CyneTec.Views.Controls;

public partial class SelectableItem : ContentView, IRecipient<ChangeAppThemeMessage>, IDisposable
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SelectableItem), default(string?), BindingMode.OneWay, null, propertyChanged: OnTextChanged);
    /// <summary>
    /// TwoWay, so a toggle made by a tap flows back to a bound source property.
    /// </summary>
    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(SelectableItem), false, BindingMode.TwoWay, null, propertyChanged: OnSelectedChanged);
    public static readonly BindableProperty GroupProperty = BindableProperty.Create(nameof(Group), typeof(string), typeof(SelectableItem), default(string?), BindingMode.OneWay, null, propertyChanged: OnGroupChanged);

    #region OnPropertyChanged

    private static void OnTextChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        var selectableItem = (SelectableItem)bindable;

        selectableItem.NameLabel.Text = (string?)newValue;
    }

    private static void OnSelectedChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        var selectableItem = (SelectableItem)bindable;
        if ((bool)newValue!)
        {
            selectableItem.Container.Stroke = ThemeUtil.GetResourceColorByKey("ButtonBorderColor");
            selectableItem.Container.BackgroundColor = ThemeUtil.GetResourceColorByKey("NormalButtonBackgroundColor");
            selectableItem.BackgroundSelectedImage.IsVisible = true;

            // Items without a group never enter the map, so any number of them can be selected at
            // once.
            if (!string.IsNullOrEmpty(selectableItem.Group))
            {
                if (SelectedByGroup.ContainsKey(selectableItem.Group))
                {
                    // Setting the old holder to false re-enters this callback through its else
                    // branch, which repaints it as unselected.
                    SelectedByGroup[selectableItem.Group].IsSelected = false;
                }

                // The map is written after the old holder is cleared, so the map ends with this
                // item as the group's holder.
                SelectedByGroup[selectableItem.Group] = selectableItem;
            }

            // Raised only when the item becomes selected, never when it is deselected, and with
            // null event args.
            selectableItem.Selected?.Invoke(selectableItem, null);
        }
        else
        {
            // Deselecting does not remove the map entry. The entry stays until another item in the
            // group replaces it or Dispose removes it.
            selectableItem.Container.BackgroundColor = ThemeUtil.GetResourceColorByKey("ButtonBackgroundColor");
            selectableItem.Container.Stroke = Colors.Transparent;
            selectableItem.BackgroundSelectedImage.IsVisible = false;
        }
    }

    private static void OnGroupChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        var selectableItem = (SelectableItem)bindable;
        // An item that was selected before its Group was assigned becomes that group's holder once
        // the group arrives.
        if (selectableItem.IsSelected && newValue != null)
        {
            SelectedByGroup[(string)newValue] = selectableItem;
        }
    }

    #endregion
    /// <summary>
    /// Static, so the map is shared by every instance on every page, keyed by group name.
    /// </summary>
    public static Dictionary<string, SelectableItem> SelectedByGroup = new Dictionary<string, SelectableItem>();
    public SelectableItem()
    {
        // The guard avoids a second registration for the same instance.
        if (!WeakReferenceMessenger.Default.IsRegistered<ChangeAppThemeMessage>(this))
        {
            WeakReferenceMessenger.Default.Register<ChangeAppThemeMessage>(this);
        }
        InitializeComponent();
    }

    #region Item tapped
    public event EventHandler? Selected;
    private void ItemTapped(object? sender, EventArgs e)
    {
        var viewModel = Shell.Current?.CurrentPage?.GetPageViewModel();

        // Example: in group "A", tapping the selected item returns early, so a grouped item can
        // only be cleared by selecting a sibling. Ungrouped items simply toggle.
        if ((!string.IsNullOrEmpty(Group) && IsSelected) || viewModel?.IsBusy == true)
        {
            return;
        }

        IsSelected = !IsSelected;
    }
    #endregion

    #region Receive
    public void Receive(ChangeAppThemeMessage message)
    {
        // Re-reads the theme resources so the colors follow the new theme. The selection image is
        // left as it is when the item is unselected.
        if (IsSelected)
        {
            Container.Stroke = ThemeUtil.GetResourceColorByKey("ButtonBorderColor");
            Container.BackgroundColor = ThemeUtil.GetResourceColorByKey("NormalButtonBackgroundColor");
            BackgroundSelectedImage.IsVisible = true;
        }
        else
        {
            Container.BackgroundColor = ThemeUtil.GetResourceColorByKey("ButtonBackgroundColor");
            Container.Stroke = Colors.Transparent;
        }
    }
    #endregion

    #region Public properties
    public string? Group
    {
        get => (string?)GetValue(GroupProperty);
        set
        {
            // Equal values return early, so no SetValue call or extra PropertyChanged happens.
            if (string.Equals(Group, value, StringComparison.Ordinal))
            {
                return;
            }
            SetValue(GroupProperty, value);
            OnPropertyChanged();
        }
    }

    public string? Text
    {
        get => (string?)GetValue(TextProperty);
        set
        {
            if (string.Equals(Text, value, StringComparison.Ordinal))
            {
                return;
            }
            SetValue(TextProperty, value);
            OnPropertyChanged();
        }
    }

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set
        {
            if (IsSelected == value)
            {
                return;
            }
            SetValue(IsSelectedProperty, value);
            OnPropertyChanged();
        }
    }
    #endregion

    private void NameLabel_SizeChanged(object sender, EventArgs e)
    {
        // Example: if GridOption is 100 wide and the label grows to 110, the label's WidthRequest
        // is capped at 96.
        if (NameLabel.Width > (GridOption.Width - 4))
        {
            NameLabel.WidthRequest = GridOption.Width - 4;
        }
    }


    void IDisposable.Dispose()
    {
        // The keys are copied with ToList first, because removing entries while enumerating the
        // dictionary would throw.
        foreach (var key in SelectedByGroup.Where(p => p.Value == this).Select(p => p.Key).ToList())
        {
            SelectedByGroup.Remove(key);
        }
        Selected = null;
        NameLabel.SizeChanged -= NameLabel_SizeChanged;
        WeakReferenceMessenger.Default.Unregister<ChangeAppThemeMessage>(this);
    }
}
