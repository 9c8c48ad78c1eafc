/*
 * Lists address editing scopes, full, members or companies, numbered from zero.
 */
namespace Brimezo.Application.Flow.Controls
{
    public enum AddressEditMode
    {
        Full = 0,
        Members = 1,
        Companies = 2,
    }
}
