/*
 * Code-behind for the settings page: one injected view model serves as both binding context and
 * field. Appearing and disappearing are forwarded to its async lifecycle methods, and picker focus
 * and switch toggles are forwarded to its commands.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SettingsPage : BasePage
{
    private SettingsViewModel _viewModel;

    public SettingsPage(SettingsViewModel vm)
    {
        // The context is set before InitializeComponent, so bindings created there already see the
        // view model.
        BindingContext = _viewModel = vm;
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        // IsBusy stays true until both InitAsync and ViewIsAppearingAsync have completed.
        _viewModel.IsBusy = true;
        base.OnAppearing();

        this.Treasure();

        await _viewModel.InitAsync();
        await _viewModel.ViewIsAppearingAsync();
        _viewModel.IsBusy = false;
    }

    protected override async void OnDisappearing()
    {
        base.OnDisappearing();
        await _viewModel.ViewIsDestroyedAsync();
    }

    private void languagePicker_FocusStatusChanged(object sender, FocusEventArgs e)
    {
        if (sender is Picker picker && _viewModel != null)
        {
            // Focus state reaches the command as the string "true" or "false".
            string focus = picker.IsFocused ? "true" : "false";
            _viewModel.PickerCommand.Execute(focus);
        }
    }

    void Switch_Toggled(object sender, ToggledEventArgs e)
    {
        // When the view is disabled or theme switching is off, IsDarkTheme is reset from the
        // current theme instead of running the command.
        if (!_viewModel.IsEnableView || !Constant.IsSwitchTheme)
        {
            _viewModel.IsDarkTheme = Views.Themes.ThemeUtil.CurrentTheme == Views.Themes.ThemeUtil.Themes.Dark;
            return;
        }

        if (_viewModel != null)
        {
            _viewModel.SwitchThemeCommand.Execute(null);
        }
    }
}
