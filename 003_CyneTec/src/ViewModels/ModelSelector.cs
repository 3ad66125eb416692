/*
 * Extends a picker entry with a vehicle number, an enable flag, a check flag and an old-API flag.
 * The toolkit generates a notifying property for each [ObservableProperty] field, while
 * IsOldAPIService is hand-written with the same early return on unchanged values.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Models;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class ModelSelector : PickerItem
{
    [ObservableProperty]
    private string? _vinNo;

    [ObservableProperty]
    public bool _isEnableItem;

    [ObservableProperty]
    private bool _isCheckedItem;

    private bool _isOldAPIService;
    public bool IsOldAPIService
    {
        get => _isOldAPIService;
        set
        {
            if (_isOldAPIService == value)
            {
                return;
            }

            _isOldAPIService = value;
            OnPropertyChanged(nameof(IsOldAPIService));
        }
    }
}
