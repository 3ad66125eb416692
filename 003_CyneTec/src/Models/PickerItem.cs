/*
 * Picker entry whose Key and Value raise change notifications, and whose DisplayValue is
 * recomputed from Value.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace CyneTec.Models;

public partial class PickerItem : BaseModel
{
    private string key;

    public string Key
    {
        get => key;
        set
        {
            if (key == value)
                return;

            key = value;

            OnPropertyChanged("Key");
        }
    }

    public string DisplayValue
    {
        get
        {
            // A null Value gives just three spaces, since concatenation treats null as empty.
            return Value + "   ";
        }
    }

    [ObservableProperty]
    [NotifyPropertyChangedFor("DisplayValue")]
    private string _value;
}
