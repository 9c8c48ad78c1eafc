/*
 * Card work modes; CardNone, value zero, is the default when unset.
 */
namespace Brimezo.Application.Flow.Helpers
{
    public enum CardWorkMode
    {
        CardNone = 0,
        CardAppend = 1,
        CardEdit = 2,
        CardCopy = 3,
    }
}
