/*
 * Shared enumerations for field binding targets, list work modes, column formats, combo value
 * sources and currency binders.
 */
namespace Brimezo.Application.Flow
{
    public enum AccountFieldTarget
    {
        None = 0,
        Prefix = 1,
        Number = 2,
        BankCode = 3,
    }

    /// <summary>
    /// Names which part of one address control a bound field takes; the participant form maps
    /// CompanyStreet to Street and ContactID to ID.
    /// </summary>
    public enum AddressFieldTarget
    {
        None = 0,
        FullName = 1,
        Street = 2,
        Psc = 3,
        City = 4,
        Country = 5,
        ID = 6,
    }

    /// <summary>
    /// Numbering starts at 1, so default(BusinessWorkMode), which is 0, matches no named member.
    /// </summary>
    public enum BusinessWorkMode
    {
        SelectMode = 1,
        EditMode = 2,
    }

    public enum FormatCType
    {
        fctNone = 0,
        fctCurrency = 1,
        fctDate = 2,
        fctStandardCheck = 3,
        fctMemo = 4,
        fctRate = 5,
        fctSystemCheck = 6,
        fctEuropeanCheck = 7,
        fctDateTime = 8,
    }

    public enum LookUpComboValueFrom
    {
        ValueColumn = 0,
        CaptionColumn = 1,
    }

    public enum eCurrencyBinder
    {
        ecbNone = 0,
        ecbDomestic = 1,
        ecbCode = 2,
        ecbForeign = 3,
        ecbCount = 4,
        ecbRate = 5,
    }
}
