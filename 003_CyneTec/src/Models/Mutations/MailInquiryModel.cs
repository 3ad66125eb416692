/*
 * Holds the number of a sent mail inquiry and raises a change notification only when that number
 * changes under ordinal comparison.
 */
namespace CyneTec.Models.Mutations;

public class MailInquiryModel : BaseModel
{
    /// <summary>
    /// メール送信番号を表すプロパティ。
    /// </summary>
    private string? _inquiryNo;

    public string? InquiryNo
    {
        get => _inquiryNo;
        set
        {
            if (string.Equals(_inquiryNo, value, System.StringComparison.Ordinal)) return;
            _inquiryNo = value;
            OnPropertyChanged();
        }
    }
}
