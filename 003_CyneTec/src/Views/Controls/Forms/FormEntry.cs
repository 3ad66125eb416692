/*
 * Wraps an input view in a bordered grid and colors the border from form validation results. The
 * constructor sets up two reactive pipelines: one watches the assigned input's text and returns a
 * red border to the theme color once the user types, the other follows the binding context's
 * ValidatorResult, stores the failure matching ErrorFor in _failure and colors the border from it.
 * Theme-change messages repaint the border from the stored _failure, so the error state survives a
 * theme switch.
 */
using System.Diagnostics;
using System.Reactive.Linq;
using CyneTec.Helpers;

using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Messages;
using CyneTec.Helpers.Extensions;
using CyneTec.Views.Themes;

namespace CyneTec.Views.Controls.Forms;

public partial class FormEntry : Grid, IRecipient<ChangeAppThemeMessage>, IFormValidator
{
	/// <summary>
	/// When false, a newly assigned input does not pass ErrorFor to the error label; defaults to
	/// true.
	/// </summary>
	public bool IsShowError
	{
		get => _isShowError;
		set
		{
			if (_isShowError == value) return;

			_isShowError = value;
			OnPropertyChanged(nameof(IsShowError));
		}
	}

	bool _isShowError = true;
	public static readonly BindableProperty EntryProperty = BindableProperty.Create(nameof(Entry), typeof(InputView), typeof(FormEntry));
	public InputView Entry
	{
		get => (InputView)GetValue(EntryProperty);
		set
		{
			if (Equals(Entry, value)) return;

			SetValue(EntryProperty, value);
			OnPropertyChanged(nameof(Entry));
		}
	}


	public static readonly BindableProperty ObserveResultProperty = BindableProperty.Create(nameof(ObserveResult), typeof(string), typeof(FormEntry));
	public string ObserveResult
	{
		get => (string)GetValue(ObserveResultProperty);
		set
		{
			if (string.Equals(ObserveResult, value, StringComparison.Ordinal))
				return;

			SetValue(ObserveResultProperty, value);
			OnPropertyChanged(nameof(ObserveResult));
		}
	}


	/// <summary>
	/// border.Stroke is compared against this instance to detect the error state, so typing only
	/// resets a border that validation turned red.
	/// </summary>
	readonly Brush _invalidBorderColor = Colors.Red;
	public static readonly BindableProperty TextBoxFillColorProperty = BindableProperty.Create(nameof(TextBoxFillColor), typeof(Color), typeof(FormEntry), defaultValue: Colors.Transparent);
	public Color TextBoxFillColor
	{
		get => (Color)GetValue(TextBoxFillColorProperty);
		set
		{
			if (Equals(TextBoxFillColor, value)) return;
			SetValue(TextBoxFillColorProperty, value);
			OnPropertyChanged(nameof(TextBoxFillColor));
		}
	}

	/// <summary>
	/// Looked up in theme resources on every read, so callers get the current theme's color;
	/// IsBorderEntryBlack chooses which resource key is used.
	/// </summary>
	Brush _normalBorderColor => (Brush)ThemeUtil.GetResourceColorByKey(IsBorderEntryBlack ? "RefferalCodeEntryBorderColor" : "InputBorder");

	/// <summary>
	/// Must equal a validation failure's PropertyName for this control to show that failure.
	/// </summary>
	public static readonly BindableProperty ErrorForProperty = BindableProperty.Create(nameof(ErrorFor), typeof(string), typeof(FormEntry));
	public string ErrorFor
	{
		get => (string)GetValue(ErrorForProperty);
		set
		{
			if (string.Equals(ErrorFor, value, StringComparison.Ordinal))
				return;

			SetValue(ErrorForProperty, value);
			OnPropertyChanged(nameof(ErrorFor));
		}
	}

	public static BindableProperty IsBorderEntryBlackProperty = BindableProperty.Create(nameof(IsBorderEntryBlack), typeof(bool), typeof(FormEntry), false);
	public bool IsBorderEntryBlack
	{
		get => (bool)GetValue(IsBorderEntryBlackProperty);
		set
		{
			if (IsBorderEntryBlack == value)
				return;

			SetValue(IsBorderEntryBlackProperty, value);
			OnPropertyChanged(nameof(_normalBorderColor));
			OnPropertyChanged(nameof(IsBorderEntryBlack));
		}
	}

	/// <summary>
	/// Once IsBorderEntryBlack becomes true, the assigned input's own border color is set from the
	/// same resource as the outer border, and the outer stroke is refreshed.
	/// </summary>
	protected override void OnPropertyChanged(string propertyName = null)
	{
		base.OnPropertyChanged(propertyName);

		if(propertyName == IsBorderEntryBlackProperty.PropertyName)
		{
			if(IsBorderEntryBlack)
			{
				this.ObserveBindableProperty<Microsoft.Maui.Controls.Entry>(EntryProperty)
					.Subscribe(_ => InputAttachedProperties.SetBorderColor(Entry, ThemeUtil.GetResourceColorByKey("RefferalCodeEntryBorderColor")));

				border.Stroke = _normalBorderColor;
			}
		}
	}

	/// <summary>
	/// Failure matched by the last validation result, or null when valid; Receive reads it to
	/// redraw the error state.
	/// </summary>
	FluentValidation.Results.ValidationFailure _failure;

	public FormEntry()
	{
		InitializeComponent();
        // Lets Receive handle ChangeAppThemeMessage.
        WeakReferenceMessenger.Default.Register(this);

		border.Stroke = _normalBorderColor;
		// Update display of validation results when new text box data is entered
		this.ObserveBindableProperty<InputView>(EntryProperty)
			.Where(entry => entry != null)
			.Do(entry =>
			{
				if(IsShowError)
					LblError.ErrorFor = ErrorFor;
			})
			.Select(entry => entry.ObserveBindableProperty<string>(InputView.TextProperty))
			.Switch()
			.Where(_ => Entry.IsEnabled && border.Stroke.Equals(_invalidBorderColor))
			.Subscribe(_ => border.Stroke = _normalBorderColor);

		// Switch drops results from a previous binding context; disabled inputs are skipped and
		// keep their last stroke.
		this.ObserveBindingContext<IFormContainer>()
			.Where(bc => bc != null)
			.Select(bindingContext => bindingContext.ObserveProperty<FluentValidation.Results.ValidationResult>(nameof(IFormContainer.ValidatorResult)))
			.Switch()
			.Where(_ => Entry != null && Entry.IsEnabled)
			.Select(validatorResult =>
			{
				// Cleared first so an earlier error does not linger. Example: errors for "Email"
				// and "Password" with ErrorFor "Password" give the Password failure and a red
				// border; with ErrorFor "Name" the result is null and the border is normal.
				_failure = null;

				// If the entered data is invalid
				if (validatorResult?.Errors.Count > 0)
				{
					// Make sure it is for this Entry
					if (((IFormValidator)this).IsValidInputBindingPath(Entry, InputView.TextProperty))
					{
						// Find the error for this Entry
						_failure = validatorResult.Errors.FirstOrDefault(err => err.PropertyName == ErrorFor);
					}
				}

				return _failure;
			})
			.Subscribe(failure =>
			{
				border.Stroke = failure != null ? _invalidBorderColor : _normalBorderColor;
			});
    }

    /// <summary>
    /// The stroke update is dispatched through the control's Dispatcher so it runs on the UI
    /// thread.
    /// </summary>
    public void Receive(ChangeAppThemeMessage message)
    {
        Dispatcher.Dispatch(() =>
        {
            border.Stroke = _failure != null ? _invalidBorderColor : _normalBorderColor;
        });
    }
}
