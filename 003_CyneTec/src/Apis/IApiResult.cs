/*
 * Describes an API response: a common result, a success flag, a payload and an optional paging
 * offset.
 */
namespace CyneTec.Apis
{
    public interface IApiResult
    {
        CommonResult Result { get; set; }
        bool IsSuccess { get; }
        object Data { get; set; }
        int? NextOffset { get; set; }
    }
}
