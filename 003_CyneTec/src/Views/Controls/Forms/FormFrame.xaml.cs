/*
 * Wraps an Entry in a themed border that turns red while the form's validation result holds a
 * failure for this field, and can show a start image or a resource-keyed icon label. The
 * constructor sets up two observation chains. One copies ErrorFor to the error label once an Entry
 * is set. The other follows the IFormContainer binding context, watches the ValidationResult
 * property named by ObserveResult, and recolors the border. The last failure found is kept in
 * _failure so theme-change messages can repaint the border without re-running validation.
 */
using System;
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Mvvm.Messaging;
using FluentValidation.Results;
using Microsoft.Maui.Controls;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Views.Themes;
using System.Linq;
using System.Reactive.Linq;

namespace CyneTec.Views.Controls.Forms;

public partial class FormFrame : Grid, IRecipient<ChangeAppThemeMessage>, IFormValidator
{
    /// <summary>
    /// Read from the theme on every access, so after a theme switch the same property yields the
    /// new theme's color; Receive relies on this.
    /// </summary>
    private static Color NormalBorderColor => ThemeUtil.GetResourceColorByKey("InputBorder");

    private static readonly Color InvalidBorderColor = Colors.Red;
    private bool _isShowError = true;

    public bool IsShowError
    {
        get => _isShowError;
        set
        {
            if (_isShowError == value)
            {
                return;
            }

            _isShowError = value;
            OnPropertyChanged();
        }
    }

    private string _errorFor = string.Empty;

    public string ErrorFor
    {
        get => _errorFor;
        set
        {
            if (string.Equals(_errorFor, value))
            {
                return;
            }

            _errorFor = value;
            OnPropertyChanged();
        }
    }

    public string ObserveResult
    {
        get => (string)GetValue(ObserveResultProperty);
        set
        {
            if (string.Equals(ObserveResult, value))
            {
                return;
            }

            SetValue(ObserveResultProperty, value);
            OnPropertyChanged();
        }
    }

    public Entry Entry
    {
        get => (Entry)GetValue(EntryProperty);
        set
        {
            if (Equals(Entry, value))
            {
                return;
            }

            SetValue(EntryProperty, value);
            OnPropertyChanged();
        }
    }

    public string ImageStart
    {
        get => (string)GetValue(ImageStartProperty);
        set
        {
            if (string.Equals(ImageStart, value))
            {
                return;
            }

            SetValue(ImageStartProperty, value);
            OnPropertyChanged();
        }
    }

    public string LabelIconStart
    {
        get => (string)GetValue(LabelIconStartProperty);
        set
        {
            if (string.Equals(LabelIconStart, value))
            {
                return;
            }

            SetValue(LabelIconStartProperty, value);
            OnPropertyChanged();
        }
    }

    public bool IsShowImageEnd
    {
        get => (bool)GetValue(IsShowImageEndProperty);
        set
        {
            if (IsShowImageEnd == value)
            {
                return;
            }

            SetValue(IsShowImageEndProperty, value);
            OnPropertyChanged();
        }
    }

    public static readonly BindableProperty EntryProperty = BindableProperty.Create(nameof(Entry),
        typeof(Entry),
        typeof(FormFrame));

    public static readonly BindableProperty ObserveResultProperty =
        BindableProperty.Create(nameof(ObserveResult), typeof(string), typeof(FormFrame));

    public static BindableProperty LabelIconStartProperty =
        BindableProperty.Create(nameof(LabelIconStart), typeof(string), typeof(FormFrame));

    public static BindableProperty ImageStartProperty =
        BindableProperty.Create(nameof(ImageStart), typeof(string), typeof(FormFrame));

    public static BindableProperty IsShowImageEndProperty =
        BindableProperty.Create(nameof(IsShowImageEnd), typeof(bool), typeof(FormFrame), false);

    /// <summary>
    /// Setting IsShowImageEnd or LabelIconStart refreshes the start decoration. The label branch
    /// runs after the image branch, so a non-null LabelIconStart hides the image even when
    /// ImageStart is also set.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == IsShowImageEndProperty.PropertyName || propertyName == LabelIconStartProperty.PropertyName)
        {
            this.ObserveBindableProperty<Entry>(EntryProperty).Subscribe(_ =>
            {
                // Clears the Entry's own border so that only the surrounding border stroke shows
                // the validation state.
                InputAttachedProperties.SetBorderColor(Entry, Colors.Transparent);
            });
            if (ImageStart != null)
            {
                imgStart.IsVisible = true;
                // ImageStart is used as a theme key; binding to the theme object for that key lets
                // the image follow theme changes.
                imgStart.SetBinding(Image.SourceProperty,
                    ThemeUtil.GetAppThemeObjectByKey(ImageStart)?.GetBinding());
            }

            if (LabelIconStart != null)
            {
                imgStart.IsVisible = false;
                lbIconStart.IsVisible = true;
                // LabelIconStart is a resource key, so the label text updates whenever that
                // resource changes.
                lbIconStart.SetDynamicResource(Label.TextProperty, LabelIconStart);
            }
        }
    }

    public FormFrame()
    {
        // WeakReferenceMessenger throws if the same recipient is registered twice for one message
        // type, hence the check.
        if (!WeakReferenceMessenger.Default.IsRegistered<ChangeAppThemeMessage>(this))
        {
            WeakReferenceMessenger.Default.Register(this);
        }

        InitializeComponent();
        // The border element exists only after InitializeComponent, so the initial stroke is set
        // here.
        border.Stroke = NormalBorderColor;

        this
            .ObserveBindableProperty<Entry>(EntryProperty)
            .Where(entry => entry != null)
            .Do(entry =>
            {
                // ErrorFor is forwarded only when errors are shown, and only at the moment a
                // non-null Entry is assigned.
                if (IsShowError)
                {
                    LblError.ErrorFor = ErrorFor;
                }
            })
            .Subscribe();

        // Switch drops the subscription to a previous container's result when the binding context
        // changes, so only the current form drives the border. Missing or disabled entries are
        // filtered out and keep their current stroke.
        this
            .ObserveBindingContext<IFormContainer>()
            .Where(bc => bc != null)
            .Select(bindingContext => bindingContext.ObserveProperty<ValidationResult>(ObserveResult))
            .Switch()
            .Where(_ => Entry != null && Entry.IsEnabled)
            .Select(validatorResult =>
            {
                // A null result returns the previously stored failure, leaving the border color as
                // it was.
                if (validatorResult == null)
                {
                    return _failure;
                }

                // An empty error list means the field is valid, giving the normal stroke.
                if (validatorResult.Errors.Count == 0)
                {
                    return null;
                }

                // The failure is looked up again only when the Entry's Text is bound through a
                // valid path; otherwise the previous failure is returned. For example, errors on
                // Email and Password with ErrorFor "Password" store the Password failure, and with
                // no match null is stored.
                if (((IFormValidator)this).IsValidInputBindingPath(Entry, Microsoft.Maui.Controls.Entry.TextProperty))
                {
                    _failure = validatorResult.Errors.FirstOrDefault(err => err.PropertyName == ErrorFor);
                }
                return _failure;
            })
            .Subscribe(failure => { border.Stroke = failure != null ? InvalidBorderColor : NormalBorderColor; });
    }

    /// <summary>
    /// Last failure chosen by the validation chain; Receive reads it to pick the stroke color.
    /// </summary>
    private ValidationFailure _failure;

    /// <summary>
    /// Repaints on theme change: an invalid field stays red, otherwise NormalBorderColor is re-read
    /// to get the new theme's color.
    /// </summary>
    public void Receive(ChangeAppThemeMessage message)
    {
        if (_failure != null)
        {
            border.Stroke = InvalidBorderColor;
            return;
        }

        border.Stroke = NormalBorderColor;
    }
}
