/*
 * Wraps a typed payload with its status result and an optional next offset, and lets non-generic
 * callers set that payload through IApiResult.
 */
namespace CyneTec.Apis;

public class ApiResult<T> : IApiResult
{
    public CommonResult Result { get; set; }

    public bool IsSuccess => Result?.Status == "Success";

    public T Data { get; set; }

    public int? NextOffset { get; set; }

    object IApiResult.Data
    {
        get => Data;
        set
        {
            if (value is T data)
            {
                Data = data;
                return;
            }

            // A null value also ends up here, because null never matches the type pattern.
            throw new InvalidCastException("Data has to be type of " + typeof(T).Name);
        }
    }
}
