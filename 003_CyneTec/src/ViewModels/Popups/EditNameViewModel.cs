/*
 * Edits a motorcycle's stored nickname in a popup. InitAsync must run first: it casts the
 * parameters, loads local data by VinCode and seeds Nickname. Each command updates or keeps that
 * data, completes the caller's CloseTask (true on change, false on cancel) and pops the popup.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.LocalData;
using CyneTec.Services;

namespace CyneTec.ViewModels.Popups;

public partial class EditNameViewModel : BaseViewModel
{
    [ObservableProperty]
    string _nickname;
    private MotoEditNameParams editNameGroup;
    private MotocycleLocalData _motoLocalData;

    public EditNameViewModel(IDataService dataService)
                    : base(dataService, true, true, false, true)
    {
    }

    [RelayCommand]
    void Cancel()
    {
        // TrySetResult ignores an already set result, so a back press followed by Cancel completes
        // the task only once.
        editNameGroup.CloseTask.TrySetResult(false);
        NavigationCommunityPopupService.PopPopup();

    }

    [RelayCommand]
    void InputSuccess()
    {
        BelbeRixHelper.Treasure(this, screenId: BelbeRixScreenId.ChangeNickNameEvent);
        // Surrounding spaces are dropped; a null Nickname stores null, not an empty string.
        _motoLocalData.NickName = Nickname?.Trim();
        editNameGroup.CloseTask.TrySetResult(true);
        NavigationCommunityPopupService.PopPopup();
    }

    [RelayCommand]
    void RestoreDefaultNickName()
    {
        BelbeRixHelper.Treasure(this, screenId: BelbeRixScreenId.RestoreDefaultNameEvent);
        // The empty string is what gets stored on restore, and the task still reports true.
        _motoLocalData.NickName = String.Empty;
        editNameGroup.CloseTask.TrySetResult(true);
        NavigationCommunityPopupService.PopPopup();
    }

    public async override Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        editNameGroup = (MotoEditNameParams)initData;
        _motoLocalData = MotocycleLocalData.Of(editNameGroup.VinCode);
        Nickname = _motoLocalData.NickName;
    }

    public void OnBackButtonPressed()
    {
        // Completes the task with false but does not pop the popup.
        editNameGroup.CloseTask.TrySetResult(false);
    }
}
