/*
 * Filter groups: service, extra service or category.
 */
namespace CyneTec.Views.Controls
{
    public enum FilterType
    {
        Service,
        ExtraService,
        Category
    }
}
