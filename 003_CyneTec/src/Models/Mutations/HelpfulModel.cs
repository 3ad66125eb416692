/*
 * Carries an agree flag on a mutation model, and defines an input that pairs a service history id
 * with that flag.
 */
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;

namespace CyneTec.Models.Mutations;

public class HelpfulModel : BaseMutationModel
{
    private bool _isAgree;
    public bool IsAgree
    {
        get => _isAgree;
        set
        {
            // Assigning the current value returns early, so OnPropertyChanged is called only on a
            // real change.
            if (_isAgree == value)
                return;
            _isAgree = value;
            OnPropertyChanged(nameof(IsAgree));
        }
    }
}

public class HelpfulApplyInput
{
    public string service_history_id { get; set; }
    public bool is_agree { get; set; }
}
