/*
 * Two ways to show a nickname: on its own, or together with the model name.
 */
namespace CyneTec.Helpers
{
    public enum MotoNickNameType
    {
        NickName,
        NickNameWithModelName
    }
}
