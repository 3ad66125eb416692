/*
 * Extends the MAUI Entry with bindable properties for focus, cursor placement, padding and border
 * settings. Setting IsFocus, from code or through its two-way binding, runs OnFocusChanged, which
 * calls Focus or Unfocus on the entry, so a view model can move keyboard focus. The other
 * properties only store values with defaults. Each wrapper setter skips the write when the value
 * is unchanged, and raises a change notification after writing.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace CyneTec.Views.Controls
{
    public class BorderlessEntry : Entry
    {
        /// <summary>
        /// The two-way binding lets a bound view model both drive and observe the focus flag, and
        /// every new value passes through OnFocusChanged.
        /// </summary>
        public static readonly BindableProperty IsFocusProperty =
            BindableProperty.Create(nameof(IsFocus), typeof(bool), typeof(BorderlessEntry), null, BindingMode.TwoWay, null, OnFocusChanged);


        /// <summary>
        /// Runs after the stored value changes; newValue is cast to bool, so true focuses the entry
        /// and false unfocuses it.
        /// </summary>
        private static void OnFocusChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bool)newValue)
                (bindable as Entry).Focus();
            else
                (bindable as Entry).Unfocus();

        }

        public bool IsFocus
        {
            set
            {
                // Comparing first avoids a redundant SetValue and a second notification when the
                // same value is assigned again.
                if (IsFocus != value)
                {
                    SetValue(IsFocusProperty, value);
                    // With no argument, the caller member name supplies "IsFocus" as the property
                    // name.
                    OnPropertyChanged();
                }
            }
            get { return (bool)GetValue(IsFocusProperty); }
        }

        /// <summary>
        /// Defaults to true, unlike ForceCursorToLastText, which defaults to false.
        /// </summary>
        public static readonly BindableProperty ForceCursorToLastEntryProperty =
            BindableProperty.Create(nameof(ForceCursorToLastEntry), typeof(bool), typeof(BorderlessEntry), true, BindingMode.TwoWay, null);

        public bool ForceCursorToLastEntry
        {
            set
            {
                if (ForceCursorToLastEntry != value)
                {
                    SetValue(ForceCursorToLastEntryProperty, value);
                    OnPropertyChanged();
                }
            }
            get { return (bool)GetValue(ForceCursorToLastEntryProperty); }
        }

        public static readonly BindableProperty ForceCursorToLastTextProperty =
            BindableProperty.Create(nameof(ForceCursorToLastText), typeof(bool), typeof(BorderlessEntry), false, BindingMode.TwoWay, null);

        public bool ForceCursorToLastText
        {
            set
            {
                if (ForceCursorToLastText != value)
                {
                    SetValue(ForceCursorToLastTextProperty, value);
                    OnPropertyChanged();
                }
            }
            get { return (bool)GetValue(ForceCursorToLastTextProperty); }
        }

        /// <summary>
        /// The default is 5 units on all four sides.
        /// </summary>
        public static readonly BindableProperty PaddingProperty =
            BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(BorderlessEntry), new Thickness(5), BindingMode.TwoWay);

        public Thickness Padding
        {
            set
            {
                if (Padding != value)
                {
                    SetValue(PaddingProperty, value);
                    OnPropertyChanged();
                }
            }
            get { return (Thickness)GetValue(PaddingProperty); }
        }

        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(BorderlessEntry), Colors.Transparent, BindingMode.TwoWay);

        public Color BorderColor
        {
            set
            {
                // Equals is used because Color is a reference type, and the static form also
                // accepts null on either side.
                if (!Equals(BorderColor, value))
                {
                    SetValue(BorderColorProperty, value);
                    OnPropertyChanged();
                }
            }
            get { return (Color)GetValue(BorderColorProperty); }
        }

        /// <summary>
        /// The default of 0 pairs with the transparent default border color.
        /// </summary>
        public static readonly BindableProperty BorderThicklessProperty =
            BindableProperty.Create(nameof(BorderThickless), typeof(int), typeof(BorderlessEntry), 0, BindingMode.TwoWay);

        public int BorderThickless
        {
            set
            {
                if (BorderThickless != value)
                {
                    SetValue(BorderThicklessProperty, value);
                    OnPropertyChanged();
                }
            }
            get { return (int)GetValue(BorderThicklessProperty); }
        }
    }
}
