namespace CyneTec.Views.Controls;

/// <summary>
/// Collection view that keeps the item views that have been loaded, so a page can reach them.
/// </summary>
public class TargetItemCollectionView : CollectionView
{
    public List<object> VisibleViews { get; } = new();
}
