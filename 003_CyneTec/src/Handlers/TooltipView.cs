/*
 * Builds a popup holding one centered text view with a localized paste prompt, sized to its
 * content. SetAnchorView both positions and shows it, with top-left gravity, 30 pixels from the
 * window's left edge and 100 pixels above the anchor's top, so an anchor top at y 400 puts the
 * popup at y 300. The entry and editor handlers treat a touch on it as the paste action.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using CyneTec.Helpers;
using static CyneTec.Helpers.Extensions.I18nHelper;

namespace CyneTec.Handlers
{
    public class TooltipView : PopupWindow
    {
        private readonly TextView _textView;

        public TooltipView(Context context) : base(context)
        {
            _textView = new TextView(context)
            {
                TextAlignment = Android.Views.TextAlignment.Center,
                TextSize = 16,
                Text = "Tooltip_Action_PasteText".Get()
            };

            _textView.SetBackgroundResource(Resource.Drawable.edittext_shape);
            _textView.SetPadding(30, 20, 30, 20);
            _textView.SetTextColor(Android.Graphics.Color.Black);

            ContentView = _textView;
            Width = ViewGroup.LayoutParams.WrapContent;
            Height = ViewGroup.LayoutParams.WrapContent;
        }

        public void SetAnchorView(Android.Views.View anchorView)
        {
            int[] location = new int[2];
            anchorView.GetLocationInWindow(location);

            ShowAtLocation(anchorView, GravityFlags.Top | GravityFlags.Left, 30, location[1] - 100);
        }
    }
}
