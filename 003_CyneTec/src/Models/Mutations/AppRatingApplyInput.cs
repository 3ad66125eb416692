/*
 * Holds the input for applying an app rating: whether a rating was made, the rating value and a
 * comment. Each setter returns early when the value is unchanged and otherwise calls
 * OnPropertyChanged.
 */
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace CyneTec.Models.Mutations;

public class AppRatingApplyInput : BaseModel
{
    /// <summary>
    /// 評価実施判定
    /// true:評価実施/false:評価未実施
    /// </summary>
    private bool _isRated;
    public bool IsRated
    {
        get => _isRated;
        set
        {
            if (_isRated == value) return;
            _isRated = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// 評価
    /// </summary>
    private int? _rating;
    public int? Rating
    {
        get => _rating;
        set
        {
            if (_rating == value) return;
            _rating = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// コメント
    /// </summary>
    private string? _comment;
    public string? Comment
    {
        get => _comment;
        set
        {
            // Comparison is ordinal, so a change in letter case alone still counts as a change;
            // two nulls count as equal and raise nothing.
            if (string.Equals(_comment, value, System.StringComparison.Ordinal)) return;
            _comment = value;
            OnPropertyChanged();
        }
    }
}
