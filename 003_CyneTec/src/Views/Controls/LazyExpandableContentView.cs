/*
 * Defers building its content until the first time it is expanded, then keeps and reuses that
 * view. Collapsing only hides the view, so the built content and its state survive. Expanding
 * again shows the same instance.
 */
namespace CyneTec.Views.Controls;

using Microsoft.Maui.Controls;

public class LazyExpandableContentView : ContentView
{
    public static readonly BindableProperty IsExpandedProperty =
        BindableProperty.Create(
            nameof(IsExpanded),
            typeof(bool), typeof(LazyExpandableContentView), default(bool),
            propertyChanged: OnIsExpandedChanged);

    public static readonly BindableProperty LazyExpandableContentTemplateProperty =
        BindableProperty.Create(
            nameof(LazyExpandableContentTemplate),
            typeof(DataTemplate),
            typeof(LazyExpandableContentView),
            null);

    /// <summary>
    /// Records whether the template has been used, so the template runs at most once even if it
    /// produced null.
    /// </summary>
    bool _isContentCreated;
    View _contentView;


    public bool IsExpanded
    {
        get { return (bool)GetValue(IsExpandedProperty); }
        set
        {
            // Returns early on an equal value, so setting the current value raises no extra
            // PropertyChanged.
            if (IsExpanded == value) return;
            SetValue(IsExpandedProperty, value);
            OnPropertyChanged(nameof(IsExpanded));
        }
    }

    public DataTemplate LazyExpandableContentTemplate
    {
        get { return (DataTemplate)GetValue(LazyExpandableContentTemplateProperty); }
        set
        {
            if (Equals(LazyExpandableContentTemplate, value)) return;
            SetValue(LazyExpandableContentTemplateProperty, value);
            OnPropertyChanged(nameof(LazyExpandableContentTemplate));
        }
    }

    static void OnIsExpandedChanged(BindableObject bindable, object oldValue, object newValue)
        => ((LazyExpandableContentView)bindable).HandleIsExpandedChanged();

    /// <summary>
    /// Runs only when IsExpanded actually changes, so the view's initial IsVisible stays untouched
    /// until the first change. Because the template is read only on the first expand, replacing
    /// LazyExpandableContentTemplate afterwards has no effect. With a null template or non-View
    /// content, Content becomes null but the view is still made visible.
    /// </summary>
    void HandleIsExpandedChanged()
    {
        if (IsExpanded)
        {
            if (!_isContentCreated)
            {
                _contentView = LazyExpandableContentTemplate?.CreateContent() as View;
                _isContentCreated = true;
            }
            Content = _contentView;
            IsVisible = true;
        }
        else
        {
            IsVisible = false;
        }
    }
}
