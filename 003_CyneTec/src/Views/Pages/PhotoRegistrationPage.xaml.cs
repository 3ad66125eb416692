/*
 * Code-behind for the photo registration page. It draws a white, drop-shadowed triangle on a Skia
 * canvas and turns the back button into a cancel while the verify input is shown. While an entry
 * has focus, it hooks that entry's Android EditText so the cursor is put back at the end of each
 * edit. It re-measures the scroll view when an image source, a layout's visibility or a button
 * click changes content size. It also disables the three entries while the dialog is visible.
 */
using FFImageLoading;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;
using System.ComponentModel;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Views.Popups;
using static GraphQL.DynamicModels.__Schema;
using Android.Text;
using Android.Views;
using CyneTec.Helpers.Extensions;
using Path = Microsoft.Maui.Controls.Shapes.Path;
using static Microsoft.Maui.ApplicationModel.Permissions;

namespace CyneTec.Views.Pages;

public partial class PhotoRegistrationPage : KeyboardStateHandleBasePage
{
    /// <summary>
    /// Set when an entry gains focus and cleared on unfocus, so PlatformView is null whenever no
    /// entry is focused.
    /// </summary>
    Microsoft.Maui.Handlers.EntryHandler _handler;
    Android.Widget.EditText PlatformView => _handler?.PlatformView as Android.Widget.EditText;
    /// <summary>
    /// Written in BeforeTextChanged and read in AfterTextChanged, carrying the cursor target across
    /// a single edit.
    /// </summary>
    int _cursorPosition;

    public PhotoRegistrationPage(PhotoRegistrationViewModel vm)
    {
        BindingContext = vm;

        InitializeComponent();
    }

    [Obsolete]
    private void SKCanvasView_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
    {
        SKCanvas canvas = e.Surface.Canvas;
        int width = e.Info.Width;
        int height = e.Info.Height;

        canvas.Clear();
        SKPaint paint = new SKPaint
        {
            IsAntialias = true,
            FilterQuality = SKFilterQuality.High,
            Style = SKPaintStyle.Fill,
            Color = SKColors.White, // Adjust the color as needed
            StrokeWidth = 1
        };

        // Draw the triangle path

        SKPath path = new SKPath();
        // Apex at top centre, base over the middle half of the width, using integer division:
        // width 200 and height 100 give (100,0), (50,100) and (150,100).
        path.MoveTo(width / 2, 0);
        path.LineTo(width / 4, height);
        path.LineTo(width * 3 / 4, height);
        path.LineTo(width / 2, 0);
        path.Close();

        using (SKPaint shadowPaint = new SKPaint())
        {
            SKColor shadowColor = new SKColor(0, 0, 0, 200);
            // The shadow is set on the fill paint itself, so the triangle and its shadow come from
            // the one DrawPath call below: offset 1,1, blur 6 on each axis, black at alpha 200.
            paint.ImageFilter = SKImageFilter.CreateDropShadow(1, 1, 6, 6, shadowColor);
        }
        canvas.DrawPath(path, paint);
    }

    protected override bool OnBackButtonPressed()
    {
        var vm = this.GetViewModel<PhotoRegistrationViewModel>();
        // Back first closes the verify input through the view model's cancel command and only
        // leaves the page when that input is hidden.
        if (vm.IsShowVerifyInput)
        {
            vm.CancelCommand.Execute(null);

            return true; // Jangan keluar dari halaman
        }

        return base.OnBackButtonPressed();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        BelbeRixHelper.Treasure(this);
    }

    private void BorderlessEntry_Focused(object sender, FocusEventArgs e)
    {
        this.GetViewModel<PhotoRegistrationViewModel>().IsShowImageEnd = false;
        var entry = sender as Entry;
        _handler = entry.Handler as Microsoft.Maui.Handlers.EntryHandler;
        // Subscribed on every focus and removed on unfocus, so the handlers act only while this
        // entry has focus.
        PlatformView.BeforeTextChanged += PlatformView_BeforeTextChanged;
        PlatformView.AfterTextChanged += PlatformView_AfterTextChanged;
    }

    private void PlatformView_AfterTextChanged(object? sender, Android.Text.AfterTextChangedEventArgs e)
    {
        // Runs after Android has applied the new text, moving the cursor to the position computed
        // before the change.
        PlatformView.SetSelection(_cursorPosition);
    }

    private void PlatformView_BeforeTextChanged(object? sender, Android.Text.TextChangedEventArgs e)
    {
        // Cursor target is the end of the inserted text. For example, 1 character at 5 replaced
        // by 3 gives 8.
        _cursorPosition = Math.Max(0, e.Start + e.AfterCount);
    }

    private void BorderlessEntry_Unfocused(object sender, FocusEventArgs e)
    {
        this.GetViewModel<PhotoRegistrationViewModel>().IsShowImageEnd = true;
        // Must come before _handler is cleared, because PlatformView is read through _handler.
        PlatformView.BeforeTextChanged -= PlatformView_BeforeTextChanged;
        PlatformView.AfterTextChanged -= PlatformView_AfterTextChanged;
        _handler = null;
    }

    private void Image_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only a change of the image source triggers a re-measure; other property changes are
        // ignored.
        if (e.PropertyName.Equals("Source"))
        {
            UpdateView();
        }
    }

    private void Button_Clicked(object sender, EventArgs e)
    {
        UpdateView();
    }

    public void UpdateView()
    {
        // Makes the scroll view recompute its size after its content has grown, shrunk or been
        // shown or hidden.
        scrollView.InvalidateMeasure();
    }

    private void StackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName == IsVisibleProperty.PropertyName)
        {
            UpdateView();
        }
    }

    private void dialog_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Checking constructor not null because of the issue #95946 -> https://github.com/dotnet/maui/pull/24213
        if (e.PropertyName.Equals("IsVisible") && dialog is not null && vinEntry is not null && telEntry is not null && emailEntry is not null)
        {
            if (dialog.IsVisible)
            {
                // The inputs are disabled while the dialog is visible.
                vinEntry.IsEnabled = false;
                telEntry.IsEnabled = false;
                emailEntry.IsEnabled = false;
            }
            else
            {
                // Entries are re-enabled as soon as the dialog is hidden again.
                vinEntry.IsEnabled = true;
                telEntry.IsEnabled = true;
                emailEntry.IsEnabled = true;
            }
        }
    }
}
