/*
 * Provides a navigation bar view with three bindable properties: a page title, a flag for showing
 * a back button, and a command for that button. Each property setter ignores values equal to the
 * current one, then stores the value and raises a change notification. The property-change
 * override copies the title into the label whenever the title property changes.
 */
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Views.Controls;

namespace CyneTec.Views.Controls;

public partial class CustomNavigationBar : ContentView
{
    public static readonly BindableProperty TitlePageProperty = BindableProperty.Create(nameof(TitlePage), typeof(string), typeof(CustomNavigationBar), null);
    public static readonly BindableProperty HasBackButtonProperty = BindableProperty.Create(nameof(HasBackButton), typeof(bool), typeof(CustomNavigationBar), false);
    /// <summary>
    /// No default value is given, so the command starts as null.
    /// </summary>
    public static readonly BindableProperty BackButtonCommandProperty = BindableProperty.Create(nameof(BackButtonCommand), typeof(IRelayCommand),typeof(CustomNavigationBar));

    public string TitlePage
    {
        get => (string)GetValue(TitlePageProperty);
        set
        {
            // Ordinal comparison is case-sensitive, so "Home" replacing "home" still counts as a
            // change.
            if (string.Equals(TitlePage, value, StringComparison.Ordinal))
            {
                return;
            }

            SetValue(TitlePageProperty, value);
            OnPropertyChanged(nameof(TitlePage));
        } 
        
    }

    public bool HasBackButton
    {
        get => (bool)GetValue(HasBackButtonProperty);
        set
        {
            if (HasBackButton == value)
            {
                return;
            }

            SetValue(HasBackButtonProperty, value);
            OnPropertyChanged(nameof(HasBackButton));
        }
    }

    public IRelayCommand? BackButtonCommand
    {
        get => (IRelayCommand)GetValue(BackButtonCommandProperty);
        set
        {
            if (Equals(BackButtonCommand, value))
            {
                return;
            }

            SetValue(BackButtonCommandProperty, value);
            OnPropertyChanged(nameof(BackButtonCommand));
        }
    }
    /// <summary>
    /// Bindings that update through SetValue also arrive here, so the label follows the title even
    /// when the CLR setter is skipped.
    /// </summary>
    protected override void OnPropertyChanged(string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == TitlePageProperty.PropertyName)
        {
            customTitleLabel.Text = TitlePage;
        }
    }

    public CustomNavigationBar()
	{
		// This builds customTitleLabel, which the title-change handling writes to.
		InitializeComponent();
	}
}
