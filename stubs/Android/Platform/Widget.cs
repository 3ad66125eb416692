// Stand-in of Android.Widget: text views, edit texts, buttons, frames, popups and toasts on the device's screen.
using System;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		string text = "";

		public TextView (Context? context) : base (context) {}

		public float TextSize { get; set; } = 14;
		public int CurrentTextColor { get; private set; } = unchecked ((int) 0xFF000000);
		public Android.Graphics.TypefaceStyle TypefaceStyle { get; private set; }

		public string? Text {
			get => text;
			set {
				var old = text;
				var now = value ?? "";
				BeforeTextChanged?.Invoke (this, new TextChangedEventArgs (new Java.Lang.String (old), 0, old.Length, now.Length));
				text = now;
				SelectionStart = Math.Min (SelectionStart, text.Length);
				// The editable is always null here, whereas an Android EditText passes its text.
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (null));
			}
		}

		public int SelectionStart { get; private set; }

		public event EventHandler<TextChangedEventArgs>? BeforeTextChanged;
		public event EventHandler<AfterTextChangedEventArgs>? AfterTextChanged;

		public void SetText (string? text, BufferType type) => Text = text;
		public void SetTextColor (Android.Graphics.Color color) => CurrentTextColor = color.ToArgb ();
		public void SetTextColor (Android.Content.Res.ColorStateList? colors) => CurrentTextColor = colors?.DefaultColor ?? CurrentTextColor;
		/// <summary>
		/// The unit is ignored, so TextSize keeps the number as given; Android converts it to
		/// pixels by the unit, and TextSize reads back in pixels.
		/// </summary>
		public void SetTextSize (Android.Util.ComplexUnitType unit, float size) => TextSize = size;
		public void SetTypeface (Android.Graphics.Typeface? tf, Android.Graphics.TypefaceStyle style) => TypefaceStyle = style;

		public void SetSelection (int index)
		{
			if (index < 0 || index > text.Length)
				throw new Java.Lang.IndexOutOfBoundsException ($"setSpan ({index} ... {index}) ends beyond length {text.Length}");
			SelectionStart = index;
		}

		public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
	}

	public class EditText : TextView
	{
		public EditText (Context? context) : base (context) {}
	}

	public class Button : TextView
	{
		public Button (Context? context) : base (context) {}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context? context) : base (context) {}

		public new class LayoutParams (int width, int height) : ViewGroup.LayoutParams (width, height) {}
	}

	/// <summary>A popup window shown over an anchor view on the device's screen.</summary>
	public class PopupWindow : Java.Lang.Object
	{
		public PopupWindow (Context? context) {}

		public View? ContentView { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool IsShowing { get; private set; }
		public (int x, int y) Location { get; private set; }

		public void ShowAtLocation (View? parent, GravityFlags gravity, int x, int y)
		{
			(IsShowing, Location) = (true, (x, y));
			AndroidDevice.Show (this);
		}

		public void Dismiss () => IsShowing = false;
	}

	public enum ToastLength { Short = 0, Long = 1 }

	public class Toast : Java.Lang.Object
	{
		readonly string text;
		Toast (string text) => this.text = text;

		public static Toast MakeText (Context? context, string? text, ToastLength duration) => new (text ?? "");

		/// <summary>Shows the toast on the device's screen.</summary>
		public void Show ()
		{
			AndroidDevice.Toasts.Add (text);
			AndroidDevice.Show (text);
		}
	}
}
