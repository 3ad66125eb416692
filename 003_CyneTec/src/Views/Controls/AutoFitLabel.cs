/*
 * A SkiaSharp canvas view that draws one line of text at the largest whole font size that fits
 * inside its pixel area minus padding. Then it places the text by the horizontal and vertical
 * alignment properties. Each bindable property's change callback ends in InvalidateSurface, so any
 * change repaints through OnPaintSurface. Color, font family and font style are converted once,
 * when they change, into private fields. DrawWithWrapLine reads those fields on each paint to
 * build the paint and the typeface. Font size and padding are given in device-independent units
 * and multiplied by the display density before they are compared with canvas pixels.
 */
using SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;
using System;
using CyneTec;
using Color = Microsoft.Maui.Graphics.Color;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace CyneTec.Views.Controls;

public class AutoFitLabel : SKCanvasView
{
    /// <summary>
    /// Null or empty text makes OnPaintSurface only clear the canvas; any other change repaints
    /// through TextContentOnChanged.
    /// </summary>
    public static readonly BindableProperty TextContentProperty = BindableProperty.Create(
        nameof(TextContent),
        typeof(string),
        typeof(AutoFitLabel),
        string.Empty,
        propertyChanged: TextContentOnChanged);
    /// <summary>
    /// Defaults to black, matching the initial value of the cached _sKColor, so the first paint is
    /// black even before ColorChanged has ever run.
    /// </summary>
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
       nameof(TextColor),
       typeof(Color),
       typeof(AutoFitLabel),
       Colors.Black,
       propertyChanged: ColorChanged);

    /// <summary>
    /// Changing this flag only triggers a repaint through the shared OnPropertyChanged callback.
    /// </summary>
    public bool IsCouponHistoryDescription
    {
        get => (bool)GetValue(IsCouponHistoryDescriptionProperty);
        set
        {
            // Returning early on an equal value skips SetValue and the notification; every wrapper
            // property in this class follows the same pattern.
            if (IsCouponHistoryDescription == value)
            {
                return;
            }

            SetValue(IsCouponHistoryDescriptionProperty, value);
            OnPropertyChanged(nameof(IsCouponHistoryDescription));
        }
    }

    public static readonly BindableProperty IsCouponHistoryDescriptionProperty = BindableProperty.Create(
                                                                               nameof(IsCouponHistoryDescription),
                                                                               typeof(bool),
                                                                               typeof(AutoFitLabel),
                                                                               default(bool),
                                                                               propertyChanged: OnPropertyChanged);

    private static void TextContentOnChanged(BindableObject bindable, object oldValue, object newValue)
    {
        OnPropertyChanged(bindable, oldValue, newValue);
    }

    /// <summary>
    /// SKColor form of TextColor, refreshed in ColorChanged so each paint can use it without
    /// converting the MAUI Color again.
    /// </summary>
    private SKColor _sKColor = SKColor.Parse("#000000");
    private static void ColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
        (bindable as AutoFitLabel)!._sKColor = ((Color)newValue).ToSKColor();
        OnPropertyChanged(bindable, oldValue, newValue);
    }

    /// <summary>
    /// Shared end point of every change callback: it only marks the surface dirty, and the actual
    /// drawing happens later in OnPaintSurface.
    /// </summary>
    private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        (bindable as AutoFitLabel)!.InvalidateSurface();
    }

    /// <summary>
    /// Starting font size in device-independent units, default 30; the fitting loop only shrinks
    /// from here, so text never draws larger than this times the density.
    /// </summary>
    public static readonly BindableProperty FontSizeMaxProperty = BindableProperty.Create(
        nameof(FontSizeMax),
        typeof(int),
        typeof(AutoFitLabel),
        30,
        propertyChanged: OnPropertyChanged);

    /// <summary>
    /// Uses propertyChanging, so _fontAttribute is set from the incoming value before it is stored;
    /// the value is upper-cased first, making the match case-insensitive.
    /// </summary>
    public static readonly BindableProperty TextFontAttributeProperty = BindableProperty.Create(
        nameof(TextFontAttribute),
        typeof(string),
        typeof(AutoFitLabel),
        "Normal",
        propertyChanging: OnChangedTextAttribute);
    private SKFontStyle _fontAttribute = SKFontStyle.Normal;

    private static void OnChangedTextAttribute(BindableObject bindable, object oldValue, object newValue)
    {
        (bindable as AutoFitLabel)!._fontAttribute = GetFontAttribute(newValue.ToString()!.ToUpper());

        OnPropertyChanged(bindable, oldValue, newValue);
    }



    /// <summary>
    /// Expects an upper-cased name: "bolditalic" becomes "BOLDITALIC" and maps to BoldItalic, while
    /// any unmatched string, such as "Bold Italic" with a space, falls back to Normal.
    /// </summary>
    private static SKFontStyle GetFontAttribute(string v)
    {
        var fontAttribute = SKFontStyle.Normal;
        switch (v)
        {
            case "BOLD":
                fontAttribute = SKFontStyle.Bold;
                break;

            case "ITALIC":
                fontAttribute = SKFontStyle.Italic;
                break;

            case "BOLDITALIC":
                fontAttribute = SKFontStyle.BoldItalic;
                break;
        }

        return fontAttribute;
    }

    /// <summary>
    /// Scaled by density at draw time; it shrinks the area the text must fit into and offsets
    /// Left/Right and Top/Bottom placement.
    /// </summary>
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create(
        nameof(Padding),
        typeof(Thickness),
        typeof(AutoFitLabel),
        new Thickness(0),
        propertyChanged: OnPropertyChanged);

    public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create(
    nameof(HorizontalTextAlignment),
    typeof(HorizontalAlignment),
    typeof(AutoFitLabel),
    HorizontalAlignment.Center,
    propertyChanged: OnPropertyChanged);

    public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create(
        nameof(VerticalTextAlignment),
        typeof(VerticalAlignment),
        typeof(AutoFitLabel),
         VerticalAlignment.Center,
        propertyChanged: OnPropertyChanged);

    public HorizontalAlignment HorizontalTextAlignment
    {
        get => (HorizontalAlignment)GetValue(HorizontalTextAlignmentProperty);
        set
        {
            if (HorizontalTextAlignment == value)
            {
                return;
            }

            SetValue(HorizontalTextAlignmentProperty, value);
            OnPropertyChanged(nameof(HorizontalTextAlignment));
        }
    }

    public VerticalAlignment VerticalTextAlignment
    {
        get => (VerticalAlignment)GetValue(VerticalTextAlignmentProperty);
        set
        {
            if (VerticalTextAlignment == value)
            {
                return;
            }

            SetValue(VerticalTextAlignmentProperty, value);
            OnPropertyChanged(nameof(VerticalTextAlignment));
        }
    }

    /// <summary>
    /// Family name cached from TextFontFamily; it may be null, and DrawWithWrapLine falls back to
    /// SKTypeface.Default when no typeface is returned.
    /// </summary>
    private string? _fontName;
    public static readonly BindableProperty TextFontFamilyProperty = BindableProperty.Create(
      nameof(TextFontFamily),
      typeof(string),
      typeof(AutoFitLabel),
      default(string),
      propertyChanging: OnChangedTextFontFamily);

    private static void OnChangedTextFontFamily(BindableObject bindable, object oldValue, object newValue)
    {

        (bindable as AutoFitLabel)!._fontName = newValue?.ToString();
        OnPropertyChanged(bindable, oldValue, newValue);
    }

    public string TextFontFamily
    {
        get => (string)GetValue(TextFontFamilyProperty);
        set
        {
            if (string.Equals(TextFontFamily, value, StringComparison.Ordinal))
            {
                return;
            }

            SetValue(TextFontFamilyProperty, value);
            OnPropertyChanged(nameof(TextFontFamily));
        }
    }

    public string TextFontAttribute
    {
        // Read through ToString rather than a cast, so the getter returns the stored object's
        // string form.
        get => GetValue(TextFontAttributeProperty).ToString();
        set
        {
            if (string.Equals(TextFontAttribute, value, StringComparison.Ordinal))
            {
                return;
            }

            SetValue(TextFontAttributeProperty, value);
            OnPropertyChanged(nameof(TextFontAttribute));
        }
    }

    public string TextContent
    {
        get => (string)GetValue(TextContentProperty);
        set
        {
            if (string.Equals(TextContent, value, StringComparison.Ordinal))
            {
                return;
            }

            SetValue(TextContentProperty, value);
            OnPropertyChanged(nameof(TextContent));
        }
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set
        {
            if (Equals(TextColor, value))
            {
                return;
            }

            SetValue(TextColorProperty, value);
            OnPropertyChanged(nameof(TextColor));
        }
    }

    public int FontSizeMax
    {
        get => (int)GetValue(FontSizeMaxProperty);
        set
        {
            if (FontSizeMax == value)
            {
                return;
            }

            SetValue(FontSizeMaxProperty, value);
            OnPropertyChanged(nameof(FontSizeMax));
        }
    }

    public Thickness Padding
    {
        get => (Thickness)GetValue(PaddingProperty);
        set
        {
            if (Padding == value)
            {
                return;
            }

            SetValue(PaddingProperty, value);
            OnPropertyChanged(nameof(Padding));
        }
    }


    /// <summary>
    /// Clears the canvas to transparent on every paint, so the old text disappears even when
    /// TextContent is now empty and nothing new is drawn.
    /// </summary>
    protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
    {
        base.OnPaintSurface(e);
        using var paint = new SKPaint
        {
            Color = _sKColor,
            IsAntialias = true,
        };

        var surface = e.Surface;
        using var canvas = surface.Canvas;
        canvas.Clear();

        // These are the canvas size in pixels, which is why font size and padding get multiplied
        // by the display density before being compared with them.
        var autofitWidth = e.Info.Width;
        var autofitHeight = e.Info.Height;

        if (!string.IsNullOrEmpty(TextContent))
        {
            DrawWithWrapLine(autofitWidth, autofitHeight, canvas, paint);
        }

        canvas.Flush();
    }

    private void DrawWithWrapLine(int autofitWidth, int autofitHeight, SKCanvas canvas, SKPaint paint)
    {
        // Display density converts device-independent units to pixels; for example, with density 2
        // a FontSizeMax of 30 starts the search at 60 px.
        var density = Convert.ToSingle(DeviceDisplay.MainDisplayInfo.Density);

        float fontSize = FontSizeMax * density;

        float left_padding = (float)Padding.Left * density;
        float right_padding = (float)Padding.Right * density;
        float top_padding = (float)Padding.Top * density;
        float bottom_padding = (float)Padding.Bottom * density;

        // Falls back to the default typeface when no typeface is found for the cached family and
        // style.
        var typeface = SKTypeface.FromFamilyName(_fontName, _fontAttribute) ?? SKTypeface.Default;

        SKFont font = null!;

        SKRect textBounds = default;
        bool isRealigned = true;
        // Measures at the current size and lowers it by 1 until the width fits inside width minus
        // horizontal padding and height plus descent fits inside height minus vertical padding, or
        // the size reaches 1. Example: starting at 60 on a box too narrow until 41, the loop runs
        // twenty times and ends at 41. Each pass disposes the previous font.
        while (isRealigned)
        {
            font?.Dispose();
            font = new SKFont(typeface, fontSize);
            font.MeasureText(TextContent!, out textBounds, paint);

            // See if text fits bounds
            if (fontSize > 1
                && (textBounds.Width > autofitWidth - left_padding - right_padding
                || textBounds.Height + font.Metrics.Descent > autofitHeight - top_padding - bottom_padding))
            {
                fontSize -= 1;
            }
            else
            {
                isRealigned = false;
            }
        }

        // These stay 0 when the measured text is not smaller than the canvas, so text that still
        // overflows at size 1 is drawn from the top-left corner.
        float x = 0;
        float y = 0;

        // Align the text within the available space
        if (textBounds.Width < autofitWidth)
        {
            // Example: canvas 300 px, text 200 px gives 100 px free; Center puts x at 50 and
            // ignores padding, while Right with 10 px right padding puts x at 90.
            var totalAvailableWidthSpace = autofitWidth - textBounds.Width;
            switch (HorizontalTextAlignment)
            {
                case HorizontalAlignment.Left:
                    x = left_padding;
                    break;
                case HorizontalAlignment.Center:
                default:
                    x = totalAvailableWidthSpace / 2;
                    break;
                case HorizontalAlignment.Right:
                    x = totalAvailableWidthSpace - right_padding;
                    break;
            }
        }

        if (textBounds.Height < autofitHeight)
        {
            // The y value is the baseline, and the measured bounds sit relative to the baseline,
            // so Top puts the baseline one text height below the top padding.
            switch (VerticalTextAlignment)
            {
                case VerticalAlignment.Top:
                    y = textBounds.Height + top_padding;
                    break;
                case VerticalAlignment.Center:
                default:
                    // Bounds above the baseline are negative, so MidY is usually negative; for a
                    // 100 px canvas and bounds from -20 to 4, MidY is -8 and the baseline lands at
                    // 58.
                    y = (autofitHeight / 2) - textBounds.MidY;
                    break;
                case VerticalAlignment.Bottom:
                    // Lifts the baseline by the font's descent so descenders end at the bottom
                    // padding edge rather than below it.
                    y = (autofitHeight - bottom_padding) - font.Metrics.Descent;
                    break;
            }
        }

        // Draw the text
        canvas.DrawText(TextContent!, x, y, font, paint);
        // Releases the last font created by the fitting loop, which is still held after drawing.
        font?.Dispose();
    }
}
