/*
 * Loads the licence list when the page loads. A tapped entry's URL is opened through the system
 * launcher.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Models;
using CyneTec.Services;

namespace CyneTec.ViewModels;

/// <summary>
/// The open-source licences the app ships with; a tap opens the licence text.
/// </summary>
public partial class LicenseViewModel : BaseViewModel
{
    [ObservableProperty]
    private ObservableCollection<LicenseModel> _licenses;

    public LicenseViewModel(IDataService dataService) : base(dataService, false)
    {
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        Licenses = await DataService.GetLicensesAsync();
    }

    [RelayCommand]
    private async Task SelectedAsync(string url)
    {
        // Entries without a URL are ignored.
        if (string.IsNullOrEmpty(url))
        {
            return;
        }

        await Launcher.Default.OpenAsync(url);
    }
}
