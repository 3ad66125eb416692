/*
 * Defines an attached boolean ScrollEnable property, with static get and set accessors that XAML
 * uses on any bindable object.
 */
using CommunityToolkit.Maui.Behaviors;

namespace CyneTec.Views.Controls;

public class CollectionViewAttachedProperties
{
    /// <summary>
    /// CollectionView is registered as the owner and the default is true, so a view with no value
    /// set reads as enabled.
    /// </summary>
    public static readonly BindableProperty ScrollEnableProperty = BindableProperty.CreateAttached(
        "ScrollEnable",
        typeof(bool),
        typeof(CollectionView), true);

    public static bool GetScrollEnable(BindableObject collectionView)
    {
        return (bool)collectionView.GetValue(ScrollEnableProperty);
    }

    public static void SetScrollEnable(BindableObject collectionView, bool value)
    {
        collectionView.SetValue(ScrollEnableProperty, value);
    }
}
