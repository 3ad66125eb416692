/*
 * Two empty subclasses of PickerItem give province and district picker entries separate types.
 */
using CyneTec.Models;

namespace CyneTec.ViewModels;

public class ProvinceSelector : PickerItem
{
    
}

public class DistrictSelector : PickerItem
{
    
}
