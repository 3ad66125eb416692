/*
 * Defines the possible outcomes of an API mutation, and a base model that carries that outcome
 * together with a result code and a message. Every setter skips unchanged values and otherwise
 * raises a change notification. IsSuccess is not stored; it is computed from Status each time it
 * is read.
 */
namespace CyneTec.Models.Mutations;

public enum ApiStatus
{
    /// <summary>
    /// NoExec is the first member and has the value zero, so a newly created model reports NoExec
    /// until a status is assigned.
    /// </summary>
    NoExec,
    Success,
    Error,
    InsufficientQuota,
    MailAddressDuplicated
}

public class BaseMutationModel : BaseModel
{ 
    /// <summary>
    /// ステータスを表すプロパティ。詳しくは<see cref="ApiStatus"/>を参照してください。
    /// </summary>
    private ApiStatus _status;

    public ApiStatus Status
    {
        get => _status;
        set
        {
            if (_status == value) return;
            _status = value;
            // IsSuccess has no setter of its own, so Status must announce it here; otherwise
            // bindings to IsSuccess would keep showing a stale value after the status changes.
            OnPropertyChanged(nameof(IsSuccess));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// 状態が成功かどうかを判定するプロパティ。
    /// </summary>
    public bool IsSuccess => Status == ApiStatus.Success;

    /// <summary>
    /// 処理の結果を表す標準コード。
    /// </summary>
    private string? _code;

    public string? Code
    {
        get => _code;
        set
        {
            if (string.Equals(_code, value, System.StringComparison.Ordinal)) return;
            _code = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// 処理の結果を表すエラーメッセージ。
    /// </summary>
    private string? _message;

    public string? Message
    {
        get => _message;
        set
        {
            if (string.Equals(_message, value, System.StringComparison.Ordinal)) return;
            _message = value;
            OnPropertyChanged();
        }
    }
}
