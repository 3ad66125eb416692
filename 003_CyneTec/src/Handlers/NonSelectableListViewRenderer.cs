/*
 * Android list view renderer that, once a new ListView element is attached, swaps the native
 * list's selector drawable for the Transparent_Full resource, changing how touched rows are drawn.
 */
namespace CyneTec.Handlers
{
    public class NonSelectableListViewRenderer : Microsoft.Maui.Controls.Handlers.Compatibility.ListViewRenderer
    {
        public NonSelectableListViewRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(Microsoft.Maui.Controls.Platform.ElementChangedEventArgs<Microsoft.Maui.Controls.ListView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement is not null)
                Control.SetSelector(Resource.Android.Transparent_Full);
        }
    }
}
