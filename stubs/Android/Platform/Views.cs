// Stand-in of Android.Views: a plain view tree laid out on the device's screen, with focus, touch and the soft keyboard.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Views
{
	public partial class View
	{
		ViewTreeObserver? observer;
		bool focused;

		public View (Context? context) => Context = context;

		public Context? Context { get; }
		public int Id { get; set; }
		public ViewGroup? Parent { get; internal set; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool Focusable { get; set; } = true;
		public bool FocusableInTouchMode { get; set; } = true;
		public bool IsFocused => focused;
		public virtual bool HasFocus => focused;
		public ImportantForAutofill ImportantForAutofill { get; set; }
		public TextAlignment TextAlignment { get; set; }
		public int BackgroundResource { get; private set; }
		public (int left, int top, int right, int bottom) Padding { get; private set; }

		public View RootView => Parent?.RootView ?? this;
		public ViewTreeObserver ViewTreeObserver => RootView == this ? observer ??= new ViewTreeObserver () : RootView.ViewTreeObserver;
		internal Window? AttachedWindow { get; set; }
		public IBinder? WindowToken => RootView.AttachedWindow?.Token;

		public event EventHandler<TouchEventArgs>? Touch;
		public event EventHandler? Click;
		public event EventHandler<FocusChangeEventArgs>? FocusChange;

		public class FocusChangeEventArgs (bool handled, bool hasFocus) : EventArgs
		{
			public bool Handled { get; set; } = handled;
			public bool HasFocus { get; } = hasFocus;
		}

		public void SetBackgroundResource (int resid) => BackgroundResource = resid;
		public virtual void SetPadding (int left, int top, int right, int bottom) => Padding = (left, top, right, bottom);

		public bool RequestFocus ()
		{
			if (!Focusable)
				return false;
			RootView.FindFocus ()?.ClearFocus ();
			focused = true;
			FocusChange?.Invoke (this, new FocusChangeEventArgs (true, true));
			return true;
		}

		public virtual void ClearFocus ()
		{
			if (!focused)
				return;
			focused = false;
			FocusChange?.Invoke (this, new FocusChangeEventArgs (true, false));
		}
		public virtual View? FindFocus () => focused ? this : null;
		public virtual View? FindViewById (int id) => Id == id && id != 0 ? this : null;

		public bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		/// <summary>A layout pass: the tree's global layout listeners hear of it.</summary>
		public void RequestLayout () => RootView.ViewTreeObserver.DispatchOnGlobalLayout ();

		public virtual bool DispatchTouchEvent (MotionEvent? e)
		{
			if (e == null || Touch == null)
				return false;
			var args = new TouchEventArgs (true, e);
			Touch (this, args);
			return args.Handled;
		}

		public void GetLocationInWindow (int[] location)
		{
			int x = 0, y = 0;
			for (var v = this; v != null; v = v.Parent)
				(x, y) = (x + v.Left, y + v.Top);
			(location [0], location [1]) = (x, y);
		}

		public void GetLocationOnScreen (int[] location) => GetLocationInWindow (location);

		public bool GetGlobalVisibleRect (Android.Graphics.Rect r)
		{
			var at = new int [2];
			GetLocationInWindow (at);
			r.Set (at [0], at [1], at [0] + Width, at [1] + Height);
			return Width > 0 && Height > 0 && RootView.AttachedWindow != null;
		}

		/// <summary>The part of the screen the window can use: all of it, less the soft keyboard when it shows.</summary>
		public void GetWindowVisibleDisplayFrame (Android.Graphics.Rect outRect)
			=> outRect.Set (0, 0, AndroidDevice.WidthPixels, AndroidDevice.KeyboardVisible ? AndroidDevice.HeightPixels * 3 / 5 : AndroidDevice.HeightPixels);

		public class TouchEventArgs (bool handled, MotionEvent e) : EventArgs
		{
			public bool Handled { get; set; } = handled;
			public MotionEvent Event { get; } = e;
		}

		public interface IOnClickListener {}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new ();

		public ViewGroup (Context? context) : base (context) {}

		public int ChildCount => children.Count;
		public View? GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public bool ClipChildren { get; private set; } = true;
		public void SetClipChildren (bool clipChildren) => ClipChildren = clipChildren;

		public virtual void AddView (View child) => AddView (child, new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent));

		public virtual void AddView (View? child, LayoutParams? @params)
		{
			if (child == null)
				throw new Java.Lang.IllegalArgumentException ("Cannot add a null child view to a ViewGroup");
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.Parent = this;
			child.Left = child.Top = 0;
			// Sizes are copied once, when the child is added: a match-parent child doesn't follow
			// later size changes, and no measuring is done, so a wrap-content child keeps the size
			// it had.
			if (@params?.Width == LayoutParams.MatchParent)
				child.Width = Width;
			if (@params?.Height == LayoutParams.MatchParent)
				child.Height = Height;
			children.Add (child);
			RequestLayout ();
		}

		public virtual void RemoveView (View? view)
		{
			if (view != null && children.Remove (view)) {
				view.Parent = null;
				RequestLayout ();
			}
		}

		public override bool HasFocus => base.HasFocus || children.Any (c => c.HasFocus);
		public override View? FindFocus () => base.FindFocus () ?? children.Select (c => c.FindFocus ()).FirstOrDefault (f => f != null);
		public override View? FindViewById (int id) => base.FindViewById (id) ?? children.Select (c => c.FindViewById (id)).FirstOrDefault (f => f != null);
		public override void ClearFocus ()
		{
			base.ClearFocus ();
			foreach (var c in children)
				c.ClearFocus ();
		}

		/// <summary>Children see the touch first (topmost first); the group's own listeners get it when none took it.</summary>
		public override bool DispatchTouchEvent (MotionEvent? e)
		{
			// Every child is offered the touch, wherever it lies; Android offers a touch only to
			// children whose bounds contain it.
			for (int i = children.Count - 1; i >= 0; i--)
				if (children [i].DispatchTouchEvent (e))
					return true;
			return base.DispatchTouchEvent (e);
		}

		public IEnumerable<View> Children => children;

		public class LayoutParams (int width, int height) : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;
			public int Width { get; set; } = width;
			public int Height { get; set; } = height;
		}
	}

	public class ViewTreeObserver : Java.Lang.Object
	{
		readonly List<IOnGlobalLayoutListener> listeners = new ();

		public event EventHandler? GlobalLayout;

		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener? listener) { if (listener != null) listeners.Add (listener); }
		public void RemoveOnGlobalLayoutListener (IOnGlobalLayoutListener? listener) { if (listener != null) listeners.Remove (listener); }

		/// <summary>
		/// Listeners run at once, inside the call that asked for layout; on Android, requestLayout
		/// only schedules a pass, and global layout listeners hear of it later.
		/// </summary>
		public void DispatchOnGlobalLayout ()
		{
			foreach (var l in listeners.ToList ())
				l.OnGlobalLayout ();
			GlobalLayout?.Invoke (this, EventArgs.Empty);
		}

		public interface IOnGlobalLayoutListener
		{
			void OnGlobalLayout ();
		}
	}

	/// <summary>The window an activity or dialog shows in: a decor view filling the screen, with the content frame inside.</summary>
	public class Window : Java.Lang.Object
	{
		readonly HashSet<WindowFeatures> features = new ();
		readonly ViewGroup decor;
		bool contentSet;

		public Window ()
		{
			decor = new Android.Widget.FrameLayout (null) { Width = AndroidDevice.WidthPixels, Height = AndroidDevice.HeightPixels, AttachedWindow = this };
			Content = new Android.Widget.FrameLayout (null) { Id = Android.Resource.Id.Content };
			decor.AddView (Content, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		internal IBinder Token { get; } = new Binder ();
		public View DecorView => decor;
		internal ViewGroup Content { get; }
		internal AndroidX.Core.View.WindowInsetsControllerCompat InsetsController { get; } = new ();
		public int StatusBarColor { get; private set; }
		public int NavigationBarColor { get; private set; }

		public bool RequestFeature (WindowFeatures featureId)
		{
			if (contentSet)
				throw new Android.Util.AndroidRuntimeException ("requestFeature() must be called before adding content");
			return features.Add (featureId);
		}

		internal void ContentAdded () => contentSet = true;
		public void SetStatusBarColor (Android.Graphics.Color color) => StatusBarColor = color.ToArgb ();
		public void SetNavigationBarColor (Android.Graphics.Color color) => NavigationBarColor = color.ToArgb ();
	}

	public enum WindowFeatures { OptionsPanel = 0, NoTitle = 1, ActionBar = 8 }

	public enum ImportantForAutofill { Auto = 0, Yes = 1, No = 2, YesExcludeDescendants = 4, NoExcludeDescendants = 8 }

	public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4 }

	[Flags]
	public enum GravityFlags { Top = 0x30, Bottom = 0x50, Left = 0x03, Right = 0x05, Center = 0x11 }

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	public class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action { get; private init; }
		public float RawX { get; private init; }
		public float RawY { get; private init; }
		public float GetX () => RawX;
		public float GetY () => RawY;

		/// <summary>
		/// The times and the meta state are dropped, and GetX and GetY return the raw coordinates;
		/// on Android, GetX and GetY are relative to the view that receives the event.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
			=> new () { Action = action, RawX = x, RawY = y };
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

	[Flags]
	public enum ShowFlags { Implicit = 1, Forced = 2 }

	/// <summary>The device's soft keyboard.</summary>
	public class InputMethodManager : Java.Lang.Object
	{
		internal static readonly InputMethodManager Own = new ();

		public bool ShowSoftInput (View? view, ShowFlags flags)
		{
			// An unfocused view is given focus here first; Android returns false for a view that
			// isn't the one taking input.
			if (view?.WindowToken == null || !view.HasFocus && !view.RequestFocus ())
				return false;
			AndroidDevice.KeyboardVisible = true;
			view.RequestLayout ();
			return true;
		}

		public bool HideSoftInputFromWindow (IBinder? windowToken, HideSoftInputFlags flags)
		{
			// Any non-null token hides the keyboard; Android acts only when the token belongs to
			// the window that has the input.
			if (windowToken == null || !AndroidDevice.KeyboardVisible)
				return false;
			AndroidDevice.KeyboardVisible = false;
			AndroidDevice.Current?.Window.DecorView.RequestLayout ();
			return true;
		}
	}
}

namespace Android.Text
{
	public class TextChangedEventArgs (Java.Lang.ICharSequence? text, int start, int beforeCount, int afterCount) : EventArgs
	{
		public Java.Lang.ICharSequence? Text { get; } = text;
		public int Start { get; } = start;
		public int BeforeCount { get; } = beforeCount;
		public int AfterCount { get; } = afterCount;
	}

	public class AfterTextChangedEventArgs (IEditable? editable) : EventArgs
	{
		public IEditable? Editable { get; } = editable;
	}

	public interface IEditable : Java.Lang.ICharSequence {}
}
