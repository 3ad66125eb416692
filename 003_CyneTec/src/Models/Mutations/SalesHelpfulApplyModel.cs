/*
 * Adds one IsAgree flag that starts false and notifies listeners only when it flips.
 */
namespace CyneTec.Models.Mutations;
public class SalesHelpfulApplyModel : BaseMutationModel
{
    private bool _isAgree = false;
    public bool IsAgree
    {
        get { return _isAgree; }
        set
        {
            if (_isAgree == value)
                return;

            _isAgree = value;
            OnPropertyChanged(nameof(IsAgree));
        }
    }
}
