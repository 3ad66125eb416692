using Android.Views;
using View = Android.Views.View;

namespace CyneTec.Helpers.Extensions
{
    public static class ViewGroupExtensions
    {
        /// <summary>
        /// Every view of type T below the group, at any depth, parents before their children.
        /// </summary>
        public static IEnumerable<T> GetChildrenOfType<T>(this ViewGroup group) where T : View
        {
            for (int i = 0; i < group.ChildCount; i++)
            {
                var child = group.GetChildAt(i);
                if (child is T match)
                {
                    yield return match;
                }

                if (child is ViewGroup inner)
                {
                    foreach (var descendant in inner.GetChildrenOfType<T>())
                    {
                        yield return descendant;
                    }
                }
            }
        }
    }
}
