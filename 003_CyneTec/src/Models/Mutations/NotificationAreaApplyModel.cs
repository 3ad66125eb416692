/*
 * Pairs a mutation model that has no members with an input holding province and district ids; both
 * ids are nullable and raise change notifications through BaseModel.
 */
namespace CyneTec.Models.Mutations;

public class NotificationAreaApplyModel : BaseMutationModel
{
}

public class NotificationAreaApplyInput : BaseModel
{
    private string? _provinceId;
    public string? ProvinceId
    {
        get { return _provinceId; }
        set
        {
            // Strings compare by value, so assigning an equal id string raises nothing, while
            // going from null to "" counts as a change.
            if (_provinceId == value)
                return;

            _provinceId = value;
            OnPropertyChanged(nameof(ProvinceId));
        }
    }

    private string? _districtId;
    public string? DistrictId
    {
        get { return _districtId; }
        set
        {
            if (_districtId == value)
                return;

            _districtId = value;
            OnPropertyChanged(nameof(DistrictId));
        }
    }
}
